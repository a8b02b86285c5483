/*
 * Defines two JSON shapes for church service times: ServiceTimeForCreate, a row of cti_ fields,
 * and ServiceType, which pairs a key with its display name.
 */
using Newtonsoft.Json;
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class ServiceTimeForCreate
    {
        /// <summary>
        /// Typed object, like the change user and change date, so null or any JSON token binds
        /// here; the other keys are strings.
        /// </summary>
        [JsonProperty("cti_key")]
        public object CtiKey { get; set; }

        [JsonProperty("cti_org_key")]
        public string CtiOrgKey { get; set; }

        [JsonProperty("cti_cst_key")]
        public string CtiCstKey { get; set; }

        [JsonProperty("cti_cat_key")]
        public string CtiCatKey { get; set; }

        [JsonProperty("cti_wkd_key")]
        public string CtiWkdKey { get; set; }

        [JsonProperty("cti_service_time")]
        public string CtiServiceTime { get; set; }

        [JsonProperty("cti_add_user")]
        public string CtiAddUser { get; set; }

        [JsonProperty("cti_add_date")]
        public DateTime CtiAddDate { get; set; }

        [JsonProperty("cti_change_user")]
        public object CtiChangeUser { get; set; }

        [JsonProperty("cti_change_date")]
        public object CtiChangeDate { get; set; }

        /// <summary>
        /// An int rather than a bool, so it reads and writes as a JSON number.
        /// </summary>
        [JsonProperty("cti_delete_flag")]
        public int CtiDeleteFlag { get; set; }
    }

    public class ServiceType
    {
        [JsonProperty("cst_key")]
        public string CstKey { get; set; }

        [JsonProperty("service_type")]
        public string ServiceTypeName { get; set; }
    }
}
