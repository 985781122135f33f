namespace JallaTro
{
    public class ClassLoginData
    {
        internal string PartnerCode = string.Empty;
        internal string UserName = string.Empty;
        internal string Password = string.Empty;

        internal bool IsAway = false;
        internal string ProxyServerAddress = string.Empty;
        internal bool ProxyDetectAuto = false;
        internal bool ProxyUserSettings = false;
        internal int ProxyServerPort = 0;
        internal string ProxyServerUserName = string.Empty;
        internal string ProxyServerPassword = string.Empty;
    }
}
