/*
 * Deserializes the login reply from the JSON API into token, user, camp and language values plus
 * typed role and position lists. Each property is bound to the key in its JsonProperty attribute.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class LoginResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
        /// <summary>
        /// A plain int read straight from the reply. Nothing here turns it into an absolute time,
        /// and the separate Expires string is not parsed either.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
        [JsonProperty("userName")]
        public string UserName { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("campname")]
        public string Campname { get; set; }
        [JsonProperty("campnumber")]
        public string Campnumber { get; set; }
        [JsonProperty("campkey")]
        public string Campkey { get; set; }
        /// <summary>
        /// The property can be renamed freely, but the quoted key must keep the reply's exact
        /// spelling or the value stops binding.
        /// </summary>
        [JsonProperty("acountid")]
        public string Acountid { get; set; }
        [JsonProperty("indkey")]
        public string Indkey { get; set; }
        [JsonProperty("statekey")]
        public string Statekey { get; set; }
        [JsonProperty("membertype")]
        public string Membertype { get; set; }
        [JsonProperty("languagekey")]
        public string Languagekey { get; set; }
        [JsonProperty("croles")]
        public List<Role> Roles { get; set; }
        [JsonProperty("cpositions")]
        public List<Position> Positions { get; set; }
        /// <summary>
        /// These keys begin with a dot and are kept as strings, so no date parsing or time-zone
        /// handling happens here.
        /// </summary>
        [JsonProperty(".issued")]
        public string Issued { get; set; }
        [JsonProperty(".expires")]
        public string Expires { get; set; }
        [JsonProperty("isAuthorized")]
        public bool IsAuthorized { get; set; }

        public class Role
        {
            [JsonProperty("rle_key")]
            public string RleKey { get; set; }
            [JsonProperty("role_name")]
            public string RoleName { get; set; }
            /// <summary>
            /// Non-nullable, unlike Position.StartDate, so a JSON null here throws during
            /// deserialization. A null in a position record simply becomes null.
            /// </summary>
            [JsonProperty("start_date")]
            public DateTime StartDate { get; set; }
        }
        public class Position
        {
            [JsonProperty("ctp_key")]
            public string CtpKey { get; set; }
            [JsonProperty("committee_name")]
            public string CommitteeName { get; set; }
            [JsonProperty("office")]
            public string Office { get; set; }
            [JsonProperty("start_date")]
            public DateTime? StartDate { get; set; }
        }


    }
}
