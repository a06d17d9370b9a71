/*
 * xUnit tests check that each constructor overload fills the five properties, with omitted
 * arguments reading back as 0 or empty strings. They also check that a DataContractSerializer
 * round trip yields a distinct object with equal values, and that the catalog enum keeps its
 * numbering. Values flattens a service into an array so a whole object can be compared in one
 * assertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace RI.Encore.Web.Containers.ServiceAppMgmt.Tests
{
    public class EncoreWebServiceInfoTests
    {
        /// <summary>
        /// The order is id, type, name, version, location, which matches the expected arrays in the
        /// tests; Assert.Equal compares the arrays element by element.
        /// </summary>
        private static object[] Values(EncoreWebServiceInfo info)
        {
            return new object[] { info.WebServiceId, info.ServiceType, info.ServiceName, info.ServiceVersion, info.ServiceLocation };
        }

        [Fact]
        public void ConstructorsDescribeAServiceThatReadsBack()
        {
            // The single-argument overload is expected to leave the id at 0 and the three strings
            // empty rather than null.
            Assert.Equal(new object[] { 0, EncoreWebServiceCatalogTypes.EncoreALV, "", "", "" }, Values(new EncoreWebServiceInfo(EncoreWebServiceCatalogTypes.EncoreALV)));
            Assert.Equal(new object[] { 0, EncoreWebServiceCatalogTypes.EncoreAdminWebService, "Admin", "2.1", "" }, Values(new EncoreWebServiceInfo(EncoreWebServiceCatalogTypes.EncoreAdminWebService, "Admin", "2.1")));
            Assert.Equal(new object[] { 0, EncoreWebServiceCatalogTypes.ImportPatientWebService, "Patients", "1.0", "http://localhost/patients" }, Values(new EncoreWebServiceInfo(EncoreWebServiceCatalogTypes.ImportPatientWebService, "Patients", "1.0", "http://localhost/patients")));
            Assert.Equal(new object[] { 42, EncoreWebServiceCatalogTypes.SAPInterfaceWebService, "Sap", "3.0", "http://localhost/sap" }, Values(new EncoreWebServiceInfo(42, EncoreWebServiceCatalogTypes.SAPInterfaceWebService, "Sap", "3.0", "http://localhost/sap")));
        }

        [Fact]
        public void DeserializedCopyCarriesTheSameValues()
        {
            EncoreWebServiceInfo original = new EncoreWebServiceInfo(7, EncoreWebServiceCatalogTypes.DeviceDataWebService, "Devices", "4.2", "http://localhost/devices");
            DataContractSerializer serializer = new DataContractSerializer(typeof(EncoreWebServiceInfo));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, original);
            stream.Position = 0;

            EncoreWebServiceInfo copy = (EncoreWebServiceInfo)serializer.ReadObject(stream);

            // NotSame shows that ReadObject built a new instance instead of handing back the
            // original.
            Assert.NotSame(original, copy);
            Assert.Equal(Values(original), Values(copy));
        }

        [Fact]
        public void CatalogTypeNumbersStayFixedAndDefaultIsUnknown()
        {
            Assert.Equal(EncoreWebServiceCatalogTypes.Unknown, default(EncoreWebServiceCatalogTypes));
            // Pins every member's name and number in one string. Enum.GetValues returns members
            // sorted by underlying value, so adding, renumbering or renaming a member makes this
            // test fail.
            Assert.Equal(
                "Unknown=0 DeviceDataWebService=1 EncoreAdminWebService=2 ImportPatientWebService=3 ImportAuthorizationWebService=4 EncoreALV=5 EncoreEntityWebService=6 EncoreLegacyDataImport=7 SAPInterfaceWebService=8",
                string.Join(" ", Enum.GetValues<EncoreWebServiceCatalogTypes>().Select(type => type + "=" + (int)type)));
        }
    }
}
