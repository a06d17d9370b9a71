/*
 * Builds four service descriptions, one per constructor overload, round-trips the last one through
 * an in-memory DataContractSerializer, and prints each entry followed by the deserialized copy for
 * comparison.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using RI.Encore.Web.Containers.ServiceAppMgmt;

EncoreWebServiceInfo[] services =
{
    new EncoreWebServiceInfo(EncoreWebServiceCatalogTypes.EncoreLegacyDataImport),
    new EncoreWebServiceInfo(EncoreWebServiceCatalogTypes.EncoreEntityWebService, "Entities", "5.0"),
    new EncoreWebServiceInfo(EncoreWebServiceCatalogTypes.ImportAuthorizationWebService, "Authorizations", "1.3", "http://localhost/authorizations"),
    new EncoreWebServiceInfo(17, EncoreWebServiceCatalogTypes.DeviceDataWebService, "DeviceData", "2.4", "http://localhost/devicedata"),
};

DataContractSerializer serializer = new DataContractSerializer(typeof(EncoreWebServiceInfo));
MemoryStream stream = new MemoryStream();
serializer.WriteObject(stream, services[3]);
// WriteObject leaves the stream positioned at its end, so it is rewound before ReadObject reads
// the XML back.
stream.Position = 0;
EncoreWebServiceInfo copy = (EncoreWebServiceInfo)serializer.ReadObject(stream);

foreach (EncoreWebServiceInfo service in services)
{
    Print("entry", service);
}

Print("copy", copy);

// Prints one line per service with all five properties, quoting the strings so that empty values
// show up as ''.
static void Print(string label, EncoreWebServiceInfo info)
{
    Console.WriteLine($"{label}: id={info.WebServiceId} type={info.ServiceType} name='{info.ServiceName}' version='{info.ServiceVersion}' location='{info.ServiceLocation}'");
}
