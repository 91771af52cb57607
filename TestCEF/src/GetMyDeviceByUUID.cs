/*
 * Defines classes that JSON is mapped onto: a response with a numeric status code, a message and a
 * list of machine descriptions covering OS, CPU, memory and other hardware.
 */
using System;
using System.Collections.Generic;



namespace TestCEF
{
    public class GetMyDeviceByUUID
    {
        /// <summary>
        /// Every property is a string, so sizes and dates stay in whatever text form the JSON
        /// supplies.
        /// </summary>
        public class DataItem
        {
            public string ComputerName { get; set; }

            public string OSName { get; set; }

            public string FullName { get; set; }

            public string InstallDate { get; set; }

            public string CPU { get; set; }

            public string Memory { get; set; }

            public string VideoCard { get; set; }

            public string MainBoard { get; set; }

            public string HardDisk { get; set; }

            public string Display { get; set; }

            public string CDROM { get; set; }

            public string SoundCard { get; set; }

            public string NetworkCard { get; set; }
        }

        /// <summary>
        /// code is an int here, while the response classes in the other files type code as string.
        /// </summary>
        public class Root
        {
            public int code { get; set; }

            public string msg { get; set; }

            public List<DataItem> data { get; set; }
        }
    }
}
