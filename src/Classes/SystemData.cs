using System;
using System.Management;

namespace PC_Smart_Cleaner__6._1_.Classes
{
    /// <summary>
    /// System details for the System tab, read from WMI and the environment.
    /// </summary>
    public class SystemData
    {
        /// <summary>
        /// Returns one property of Win32_ComputerSystem, e.g. "username" or "model". With no row
        /// or an empty property it returns an empty string.
        /// </summary>
        public string QueryComputerSystem(string name)
        {
            string value = string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            ManagementObjectCollection results = searcher.Get();
            foreach (ManagementObject obj in results)
            {
                if (obj[name] != null)
                {
                    value = obj[name].ToString();
                }
            }
            results.Dispose();
            searcher.Dispose();
            return value;
        }

        /// <summary>
        /// Expands the %NAME% variables in text, e.g. "%PROCESSOR_IDENTIFIER%".
        /// </summary>
        public string QueryEnvironment(string text)
        {
            return Environment.ExpandEnvironmentVariables(text);
        }
    }
}
