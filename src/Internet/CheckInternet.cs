namespace RenviRex
{
    public class MyInternet
    {
        public static bool checkConntectInternet()
        {
            try
            {
                System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostByName("www.google.com");
                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
}
