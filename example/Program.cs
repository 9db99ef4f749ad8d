/*
 * Builds two endpoints on one contract that differ only in binding and reader-quota array limit,
 * then prints the limit GetServiceInfo reports for each, how Succeeded classifies two status
 * codes, and the XML that DataContractSerializer writes for one status.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;

namespace ZalnoDor.Example
{
    /// <summary>
    /// Reads the array limit of two endpoints, classifies two status codes and writes one status
    /// as it crosses the service boundary.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ContractDescription contract = new ContractDescription("DataService");
            NetTcpBinding netTcpBinding = new NetTcpBinding();
            // The two limits, 65536 and 32768, differ so the output shows that each endpoint's
            // value comes from its own binding.
            netTcpBinding.ReaderQuotas.MaxArrayLength = 65536;
            WSHttpBinding wsHttpBinding = new WSHttpBinding();
            wsHttpBinding.ReaderQuotas.MaxArrayLength = 32768;
            ServiceEndpoint netTcpEndpoint = new ServiceEndpoint(contract, netTcpBinding, new EndpointAddress("net.tcp://localhost/data"));
            ServiceEndpoint wsHttpEndpoint = new ServiceEndpoint(contract, wsHttpBinding, new EndpointAddress("http://localhost/data"));
            Console.WriteLine("NetTcp MaxArrayLength: " + LANRERIAServiceClientUtility.GetServiceInfo(netTcpEndpoint).MaxArrayLength);
            Console.WriteLine("WSHttp MaxArrayLength: " + LANRERIAServiceClientUtility.GetServiceInfo(wsHttpEndpoint).MaxArrayLength);

            Console.WriteLine("Succeeded(AuthenticationFailed): " + LANRERIAServiceClientUtility.Succeeded(LANRERIAServiceError.AuthenticationFailed));
            Console.WriteLine("Succeeded(SLicenseGracePeriod): " + LANRERIAServiceClientUtility.Succeeded(LANRERIAServiceError.SLicenseGracePeriod));

            // The stream is never rewound because ToArray copies the whole buffer whatever its
            // Position, so the XML can be printed straight after writing.
            MemoryStream stream = new MemoryStream();
            new DataContractSerializer(typeof(LANRERIAServiceError)).WriteObject(stream, LANRERIAServiceError.SLicenseGracePeriod);
            Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
        }
    }
}
