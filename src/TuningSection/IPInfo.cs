/*
 * Stores location details for an IP address as plain strings. It has no base class or relations,
 * and IPInfoId is its key by EF Core naming convention.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.TuningSection
{
    public class IPInfo
    {
        public int IPInfoId { get; set; }
        public string IP { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Location { get; set; }
        public string Organization { get; set; }
        public string Timezone { get; set; }

        public string Region { get; set; }



    }
}
