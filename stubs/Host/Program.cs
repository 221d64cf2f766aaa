// Stand-in for the phone host: starts the app on the text screen (see README).
namespace DraraRel.Host
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Phone.Init();
        }
    }
}
