/*
 * Static updater settings: an optional proxy IP (null by default), the version-info request URL,
 * and the process name in two casings.
 */
namespace Updater
{
    public class AppData
    {
        public AppData()
        {
            
        }

        public static string ProxyIp = null;
        
        public static string RequestVersionInfoUrl ="http://file.updates.example:88/file";
        
        public static string ProcessName = "HouseKeeper";
        public static string ProcessNameUc = "HOUSEKEEPER";
    }
}
