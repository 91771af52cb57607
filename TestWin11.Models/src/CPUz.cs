namespace TestWin11.Models
{
    /// <summary>
    /// One entry of the shared CPU.lookup list.
    /// </summary>
    public class CPUz
    {
    }
}
