/*
 * Maps a church record from JSON, with its nested address and geolocation objects, into types a
 * map view can use. Json.NET fills the flat chu_ fields and the two nested objects.
 * FavoritedImageSource has no attribute, so it is matched by its own property name.
 * ChurchGeoLocation turns its stored latitude and longitude into a Xamarin.Forms.Maps Position
 * each time that property is read.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms.Maps;

namespace RaldaRa.Services.RaltenexAPI.Models {
    public class Church {
        [JsonProperty("chu_org_key")]
        public string ChuOrgKey { get; set; }

        [JsonProperty("chu_cmp_org_key")]
        public string ChuCmpOrgKey { get; set; }

        [JsonProperty("chu_name")]
        public string ChuName { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or a missing key stays null instead of becoming 0.
        /// </summary>
        [JsonProperty("chu_estimated_worship_attendance")]
        public int? ChuEstimatedWorshipAttendance { get; set; }

        [JsonProperty("chu_crt_key")]
        public string ChuCrtKey { get; set; }

        [JsonProperty("chu_show_online_flag")]
        public bool? ChuShowOnlineFlag { get; set; }

        [JsonProperty("chu_mega_church_flag")]
        public bool? ChuMegaChurchFlag { get; set; }

        [JsonProperty("chu_chl_key")]
        public string ChuChlKey { get; set; }

        [JsonProperty("chu_radio_television_broadcast_flag")]
        public bool? ChuRadioTelevisionBroadcastFlag { get; set; }

        [JsonProperty("chu_chr_key")]
        public string ChuChrKey { get; set; }

        [JsonProperty("chu_where_we_should_be_flag")]
        public bool? ChuWhereWeShouldBeFlag { get; set; }

        [JsonProperty("chu_pastor_bi_vocational_flag")]
        public bool? ChuPastorBiVocationalFlag { get; set; }

        [JsonProperty("chu_nag_key")]
        public string ChuNagKey { get; set; }

        [JsonProperty("chu_add_user")]
        public string ChuAddUser { get; set; }

        /// <summary>
        /// Non-nullable, unlike ChuChangeDate. A JSON null here makes deserialization fail, and a
        /// missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("chu_add_date")]
        public DateTime ChuAddDate { get; set; }

        [JsonProperty("chu_change_user")]
        public string ChuChangeUser { get; set; }

        [JsonProperty("chu_change_date")]
        public DateTime? ChuChangeDate { get; set; }

        [JsonProperty("chu_delete_flag")]
        public bool? ChuDeleteFlag { get; set; }

        [JsonProperty("chu_lnt_key")]
        public string ChuLntKey { get; set; }

        /// <summary>
        /// The same non-nullable rule as ChuAddDate applies here and to ChuDateLastvisit.
        /// </summary>
        [JsonProperty("chu_last_presentation_date")]
        public DateTime ChuLastPresentationDate { get; set; }

        [JsonProperty("chu_ranking")]
        public string ChuRanking { get; set; }

        [JsonProperty("chu_level_support")]
        public string ChuLevelSupport { get; set; }

        [JsonProperty("chu_date_lastvisit")]
        public DateTime ChuDateLastvisit { get; set; }

        /// <summary>
        /// A nested object that stays null when the key is absent or null, so callers must check it
        /// before reading address fields.
        /// </summary>
        [JsonProperty("Address")]
        public ChurchAddress Address { get; set; }

        [JsonProperty("GeoLocation")]
        public ChurchGeoLocation GeoLocation { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, so Json.NET reads and writes it under the name
        /// FavoritedImageSource.
        /// </summary>
        public string FavoritedImageSource { get; set; }

        public class ChurchAddress {
            [JsonProperty("adr_key")]
            public string AdrKey { get; set; }

            [JsonProperty("adr_line1")]
            public string AdrLine1 { get; set; }

            /// <summary>
            /// Typed as object, so Json.NET stores whatever token arrives without converting it: a
            /// JSON string stays a string and a nested object becomes a JToken. Callers must check
            /// the type before use, as with the other object-typed fields.
            /// </summary>
            [JsonProperty("adr_line2")]
            public object AdrLine2 { get; set; }

            [JsonProperty("adr_line3")]
            public object AdrLine3 { get; set; }

            [JsonProperty("adr_city")]
            public string AdrCity { get; set; }

            [JsonProperty("adr_state")]
            public string AdrState { get; set; }

            [JsonProperty("adr_postal_code")]
            public string AdrPostalCode { get; set; }

            [JsonProperty("adr_cnt_key")]
            public string AdrCntKey { get; set; }

            [JsonProperty("adr_business_name")]
            public string AdrBusinessName { get; set; }

            [JsonProperty("adr_business_attn")]
            public object AdrBusinessAttn { get; set; }

            [JsonProperty("adr_nag_key")]
            public string AdrNagKey { get; set; }

            [JsonProperty("adr_add_user")]
            public string AdrAddUser { get; set; }

            [JsonProperty("adr_add_date")]
            public DateTime AdrAddDate { get; set; }

            [JsonProperty("adr_change_user")]
            public string AdrChangeUser { get; set; }

            [JsonProperty("adr_change_date")]
            public DateTime? AdrChangeDate { get; set; }

            [JsonProperty("adr_delete_flag")]
            public bool? AdrDeleteFlag { get; set; }

            [JsonProperty("adr_usps_checked_flag")]
            public bool? AdrUspsCheckedFlag { get; set; }

            [JsonProperty("adr_usps_valid_flag")]
            public bool? AdrUspsValidFlag { get; set; }

            [JsonProperty("adr_usps_corrected_flag")]
            public bool? AdrUspsCorrectedFlag { get; set; }

            [JsonProperty("adr_usps_uncorrected")]
            public object AdrUspsUncorrected { get; set; }
        }

        public class ChurchGeoLocation {
            [JsonProperty("agl_key")]
            public string AglKey { get; set; }

            [JsonProperty("agl_adr_key")]
            public object AglAdrKey { get; set; }

            /// <summary>
            /// Plain doubles, so a missing coordinate reads as 0.0. ChurchPosition then turns it
            /// into a point at 0,0 rather than into no point.
            /// </summary>
            [JsonProperty("agl_latitude")]
            public double AglLatitude { get; set; }

            [JsonProperty("agl_longitude")]
            public double AglLongitude { get; set; }

            /// <summary>
            /// Builds a new Position from the two coordinates on every read, so it reflects later
            /// changes to them. Although the type is nullable, the getter never returns null.
            /// Example: latitude 40.7 and longitude -74.0 give Position(40.7, -74.0).
            /// </summary>
            public Position? ChurchPosition {
                get {
                    return new Position(AglLatitude, AglLongitude);
                }
            }
            [JsonProperty("agl_formatted_address")]
            public object AglFormattedAddress { get; set; }

            [JsonProperty("agl_provider")]
            public object AglProvider { get; set; }

            [JsonProperty("agl_chu_org_key")]
            public object AglChuOrgKey { get; set; }

            [JsonProperty("agl_add_user")]
            public object AglAddUser { get; set; }

            [JsonProperty("agl_add_date")]
            public DateTime AglAddDate { get; set; }

            [JsonProperty("agl_change_user")]
            public object AglChangeUser { get; set; }

            /// <summary>
            /// Non-nullable, unlike the change dates on Church and ChurchAddress, so a JSON null
            /// here fails deserialization.
            /// </summary>
            [JsonProperty("agl_change_date")]
            public DateTime AglChangeDate { get; set; }

            [JsonProperty("agl_delete_flag")]
            public bool? AglDeleteFlag { get; set; }
        }
    }
}
