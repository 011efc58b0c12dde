namespace RenviRex
{
    public class MyInternet
    {
        public static bool checkConntectInternet()
        {
            try
            {
                // Success means only that a DNS lookup worked. Any exception is reported as
                // offline.
                System.Net.Dns.GetHostByName("www.google.com");
                return (true);
            }
            catch
            {
                return (false);
            }
        }
    }
}
