/*
 * Maps a login response JSON, holding code, msg and a nested data object of user profile fields,
 * onto classes and hands back that profile.
 */
using System.Collections.Generic;

namespace TestCEF
{
    public class LoginHelper
    {
        public class RootObject
        {
            public string code { get; set; }
            public string msg { get; set; }

            public LoginData data { get; set; }
        }

        /// <summary>
        /// All fields are strings, including level, score and birthday; Newtonsoft matches JSON
        /// keys to these names without regard to case.
        /// </summary>
        public class LoginData
        {
            public string user_token { get; set; }
            public string user_id { get; set; }
            public string user_Name { get; set; }
            public string user_level { get; set; }
            public string user_score { get; set; }
            public string user_signature { get; set; }
            public string user_true_name { get; set; }
            public string user_Gender { get; set; }
            public string user_AvatarURL { get; set; }
            public string user_birthday { get; set; }
            public string user_phone_number { get; set; }

        }

        /// <summary>
        /// The list always holds exactly one element; if the JSON has no data object that element
        /// is null, and input that deserializes to null throws.
        /// </summary>
        public static List<LoginData> GetLoginDataList(string strJSON)
        {
            var rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<RootObject>(strJSON);
            return new List<LoginData> { rootObject.data };
        }

    }
}
