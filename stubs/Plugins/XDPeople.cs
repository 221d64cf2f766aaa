// Stand-in for the XDPeople.SmartConnect licence client (its server can't be had here): it always refuses the licence.
namespace XDPeople.Entities
{
    public enum LoginType
    {
        CustomerMobile
    }

    public class MyXDLogin
    {
        public string User { get; set; }
        public string Pass { get; set; }
        public LoginType AppType { get; set; }
    }
}

namespace XDPeople.SmartConnect
{
    using XDPeople.Entities;

    public class SmartConnectClient
    {
        // No licence server is reachable, so every login is refused.
        public bool Login(MyXDLogin login)
        {
            return false;
        }

        public string[] GetXDWebAPILocation()
        {
            return new string[0];
        }
    }
}
