namespace LormeRa.Saas
{
    public static class SassLib
    {
        /// <summary>
        /// Hosted (SaaS) mode is on when HKLM\Software\Allerel Software\SAAS, value SaasMode, is "1".
        /// </summary>
        public static bool IsSaas()
        {
            return new RegistryManagement().ReadValue<string>(@"Allerel Software\SAAS", "SaasMode", "0") == "1";
        }
    }
}
