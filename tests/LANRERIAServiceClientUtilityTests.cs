/*
 * xUnit tests pin down how LANRERIAServiceClientUtility behaves. GetServiceInfo reads
 * MaxArrayLength from NetTcp and WSHttp bindings, returns null for a missing endpoint or binding,
 * and reports 0 for other bindings. Succeeded and Failed are opposites, and each status enum
 * round-trips through DataContractSerializer by member name. A helper builds endpoints on a fresh
 * contract so each test varies only the binding and address.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Runtime.Serialization;
using Xunit;

namespace ZalnoDor.Tests
{
    public class LANRERIAServiceClientUtilityTests
    {
        private static ServiceEndpoint Endpoint(Binding binding, string address)
        {
            return new ServiceEndpoint(new ContractDescription("DataService"), binding, new EndpointAddress(address));
        }

        [Fact]
        public void GetServiceInfoReadsMaxArrayLengthOfNetTcpAndWSHttp()
        {
            NetTcpBinding netTcpBinding = new NetTcpBinding();
            netTcpBinding.ReaderQuotas.MaxArrayLength = 1234;
            WSHttpBinding wsHttpBinding = new WSHttpBinding();
            wsHttpBinding.ReaderQuotas.MaxArrayLength = 5678;

            Assert.Equal(1234, LANRERIAServiceClientUtility.GetServiceInfo(Endpoint(netTcpBinding, "net.tcp://localhost/data")).MaxArrayLength);
            Assert.Equal(5678, LANRERIAServiceClientUtility.GetServiceInfo(Endpoint(wsHttpBinding, "http://localhost/data")).MaxArrayLength);
        }

        [Fact]
        public void GetServiceInfoIsNullWithoutEndpointOrBindingAndZeroForOtherBindings()
        {
            Assert.Null(LANRERIAServiceClientUtility.GetServiceInfo(null));
            // A null binding gives null, as a null endpoint does, rather than an info object
            // holding zero.
            Assert.Null(LANRERIAServiceClientUtility.GetServiceInfo(Endpoint(null, "http://localhost/data")));
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
            // The quota is set to a nonzero 4321, so the expected 0 cannot have come from this
            // binding's limit.
            basicHttpBinding.ReaderQuotas.MaxArrayLength = 4321;
            Assert.Equal(0, LANRERIAServiceClientUtility.GetServiceInfo(Endpoint(basicHttpBinding, "http://localhost/data")).MaxArrayLength);
        }

        [Theory]
        [InlineData(LANRERIAServiceError.InvalidInput, false)]
        [InlineData(LANRERIAServiceError.Success, true)]
        [InlineData(LANRERIAServiceError.SLicenseGracePeriod, true)]
        public void SucceededAndFailedSplitAtSuccess(LANRERIAServiceError error, bool succeeded)
        {
            Assert.Equal(succeeded, LANRERIAServiceClientUtility.Succeeded(error));
            // Checking Failed against the negation ties the two methods together, so changing one
            // without the other fails here.
            Assert.Equal(!succeeded, LANRERIAServiceClientUtility.Failed(error));
        }

        [Theory]
        [InlineData(LANRERIAServiceError.SLicenseGracePeriod, "SLicenseGracePeriod")]
        [InlineData(LANRERIAServiceClientType.HHD, "HHD")]
        [InlineData(LANRERIAServiceUserType.Vendor, "Vendor")]
        public void EnumsCrossDataContractSerializerByName(Enum value, string name)
        {
            DataContractSerializer serializer = new DataContractSerializer(value.GetType());
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // Rewinding is needed before each read; otherwise StreamReader and ReadObject would
            // start at the end and find no data.
            stream.Position = 0;

            // Matching the name between tag delimiters checks that the value is written as its
            // member name, not its number.
            Assert.Contains(">" + name + "<", new StreamReader(stream).ReadToEnd());
            stream.Position = 0;
            Assert.Equal(value, serializer.ReadObject(stream));
        }
    }
}
