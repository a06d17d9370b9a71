/*
 * Holds a read-only description of one web service: an id, a catalog type, a name, a version and a
 * location. Four constructors set every field once, with any string they don't take set to empty
 * rather than null and the id set to 0 unless given. The getters only read those fields back, and
 * the enum below supplies the catalog type.
 */
using System;

namespace RI.Encore.Web.Containers.ServiceAppMgmt
{
    /// <summary>
    /// Marking the class serializable lets formatters that need this attribute copy all five
    /// fields, which are plain values, strings and an enum.
    /// </summary>
    [Serializable]
    public class EncoreWebServiceInfo
    {
        /// <summary>
        /// Zero here means no id was supplied, since only the five-argument constructor sets
        /// anything else.
        /// </summary>
        private int webServiceId;
        private EncoreWebServiceCatalogTypes catalogType;
        private string serviceName;
        private string serviceVersion;
        private string serviceLocation;

        /// <summary>
        /// With only a type, name, version and location are empty strings, so callers can compare
        /// them without checking for null.
        /// </summary>
        public EncoreWebServiceInfo(EncoreWebServiceCatalogTypes serviceType)
        {
            this.webServiceId = 0;
            this.catalogType = serviceType;
            this.serviceName = string.Empty;
            this.serviceVersion = string.Empty;
            this.serviceLocation = string.Empty;
        }

        public EncoreWebServiceInfo(EncoreWebServiceCatalogTypes serviceType, string name, string version)
        {
            this.webServiceId = 0;
            this.catalogType = serviceType;
            this.serviceName = name;
            this.serviceVersion = version;
            this.serviceLocation = string.Empty;
        }

        public EncoreWebServiceInfo(EncoreWebServiceCatalogTypes serviceType, string name, string version, string location)
        {
            this.webServiceId = 0;
            this.catalogType = serviceType;
            this.serviceLocation = location;
            this.serviceName = name;
            this.serviceVersion = version;
        }

        /// <summary>
        /// This is the only constructor that accepts an id.
        /// </summary>
        public EncoreWebServiceInfo(int id, EncoreWebServiceCatalogTypes serviceType, string name, string version, string location)
        {
            this.webServiceId = id;
            this.catalogType = serviceType;
            this.serviceLocation = location;
            this.serviceName = name;
            this.serviceVersion = version;
        }

        public EncoreWebServiceCatalogTypes ServiceType
        {
            get
            {
                return this.catalogType;
            }
        }

        public string ServiceName
        {
            get
            {
                return this.serviceName;
            }
        }

        public string ServiceVersion
        {
            get
            {
                return this.serviceVersion;
            }
        }

        public string ServiceLocation
        {
            get
            {
                return this.serviceLocation;
            }
        }

        public int WebServiceId
        {
            get
            {
                return this.webServiceId;
            }
        }
    }

    /// <summary>
    /// Unknown is 0, so an enum field that is never assigned reads as Unknown.
    /// </summary>
    public enum EncoreWebServiceCatalogTypes
    {
        Unknown = 0,
        DeviceDataWebService = 1,
        EncoreAdminWebService = 2,
        ImportPatientWebService = 3,
        ImportAuthorizationWebService = 4,
        EncoreALV = 5,
        EncoreEntityWebService = 6,
        EncoreLegacyDataImport = 7,
        SAPInterfaceWebService = 8,
    }
}
