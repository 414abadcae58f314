// Stand-in for the phone's launcher (filled in by the start).
namespace Device
{
    public static class Program
    {
        public static int Main(string[] args) => 0;
    }
}
