/*
 * Turns a WCF endpoint's binding into a small info object holding its reader quota array limit,
 * and sorts service codes into success or failure by comparing them with Success.
 */
using System.ServiceModel.Description;
using System.ServiceModel;

namespace ZalnoDor
{
    public static class LANRERIAServiceClientUtility
    {

        public static LANRERIADataServiceInfo GetServiceInfo(ServiceEndpoint endpoint)
        {
            // A null endpoint or binding returns null, not an empty info object.
            if (endpoint == null || endpoint.Binding == null)
            {
                return null;
            }
            LANRERIADataServiceInfo info = new LANRERIADataServiceInfo();
            NetTcpBinding netTcpBinding = endpoint.Binding as NetTcpBinding;
            WSHttpBinding wsHttpBinding = endpoint.Binding as WSHttpBinding;
            // Bindings that are neither NetTcpBinding nor WSHttpBinding leave MaxArrayLength at
            // zero.
            if (netTcpBinding != null)
            {
                info.MaxArrayLength = netTcpBinding.ReaderQuotas.MaxArrayLength;
            }
            else if (wsHttpBinding != null)
            {
                info.MaxArrayLength = wsHttpBinding.ReaderQuotas.MaxArrayLength;
            }
            return info;
        }

        public static bool Succeeded(LANRERIAServiceError error)
        {
            // Codes at or above Success (8000), such as SLicenseGracePeriod (8003), count as
            // success, while Error (0) and every other code below 8000 fails.
            if (error < LANRERIAServiceError.Success)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Always the opposite of Succeeded for the same code.
        /// </summary>
        public static bool Failed(LANRERIAServiceError error)
        {
            if (error >= LANRERIAServiceError.Success)
                return false;
            else
                return true;
        }
    }

    public class LANRERIADataServiceInfo
    {
        public int MaxArrayLength { get; set; }
    }    
}
