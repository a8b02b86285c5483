/*
 * Maps one member's record to JSON through Newtonsoft.Json. Each property is bound to a snake_case
 * key by its JsonProperty attribute, so the attribute strings must match the payload while the C#
 * names can change freely. Most fields are strings, including every key. The exceptions are bool
 * flags and nullable DateTime dates. The class holds data only and has no logic.
 */
using Newtonsoft.Json;
using System;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class MemberProfile
    {
        /// <summary>
        /// Keys are strings rather than Guid, so whatever text the payload carries binds without a
        /// parse step.
        /// </summary>
        [JsonProperty("ind_key")]
        public string IndKey { get; set; }

        [JsonProperty("member_number")]
        public string MemberNumber { get; set; }

        [JsonProperty("member_type_key")]
        public string MemberTypeKey { get; set; }

        [JsonProperty("prospect_key")]
        public string ProspectKey { get; set; }

        /// <summary>
        /// Prefix, suffix, denomination, language, occupation, education and gender each arrive as
        /// a key and a display text in separate fields, and setting one never updates the other.
        /// </summary>
        [JsonProperty("prefix_key")]
        public string PrefixKey { get; set; }

        [JsonProperty("prefix")]
        public string Prefix { get; set; }

        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("last_name")]
        public string LastName { get; set; }

        [JsonProperty("middle_name")]
        public string MiddleName { get; set; }

        [JsonProperty("suffix_key")]
        public string SuffixKey { get; set; }

        [JsonProperty("suffix")]
        public string Suffix { get; set; }

        [JsonProperty("preferred_name")]
        public string PreferredName { get; set; }

        /// <summary>
        /// FormalName, InformalName and PreferredName come from the payload as they are; nothing
        /// here builds them from the name parts above.
        /// </summary>
        [JsonProperty("formal_name")]
        public string FormalName { get; set; }

        [JsonProperty("informal_name")]
        public string InformalName { get; set; }

        /// <summary>
        /// Non-nullable bool: an absent allow_email_flag leaves false, but a JSON null makes
        /// Newtonsoft.Json throw during deserialization, unlike the nullable dates.
        /// </summary>
        [JsonProperty("allow_email_flag")]
        public bool AllowEmailFlag { get; set; }

        [JsonProperty("denomination_key")]
        public string DenominationKey { get; set; }

        [JsonProperty("denomination")]
        public string Denomination { get; set; }

        [JsonProperty("language_key")]
        public string LanguageKey { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("occupation_key")]
        public string OccupationKey { get; set; }

        [JsonProperty("occupation")]
        public string Occupation { get; set; }

        [JsonProperty("education_key")]
        public string EducationKey { get; set; }

        [JsonProperty("education")]
        public string Education { get; set; }

        /// <summary>
        /// Nullable, so a missing or null birthdate becomes null instead of DateTime.MinValue.
        /// </summary>
        [JsonProperty("birthdate")]
        public DateTime? Birthdate { get; set; }

        [JsonProperty("gender_key")]
        public string GenderKey { get; set; }

        [JsonProperty("gender")]
        public string Gender { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("camp_number")]
        public string CampNumber { get; set; }

        [JsonProperty("camp_name")]
        public string CampName { get; set; }

        [JsonProperty("widow_flag")]
        public bool WidowFlag { get; set; }

        /// <summary>
        /// The address is held twice, as raw parts and as ready-made display lines, and this class
        /// keeps no link between the two.
        /// </summary>
        [JsonProperty("address_display_line1")]
        public string AddressDisplayLine1 { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("postal_code")]
        public string PostalCode { get; set; }

        [JsonProperty("address_display_line2")]
        public string AddressDisplayLine2 { get; set; }

        [JsonProperty("address_cnt_key")]
        public string AddressCntKey { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("phone_extension")]
        public string PhoneExtension { get; set; }

        [JsonProperty("phone_cnt_key")]
        public string PhoneCntKey { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("join_date")]
        public DateTime? JoinDate { get; set; }

        [JsonProperty("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Spouse and referral fields repeat the key, number, type and name pattern for a linked
        /// individual, flattened into this one record.
        /// </summary>
        [JsonProperty("spouse_ind_key")]
        public string SpouseIndKey { get; set; }

        [JsonProperty("spouse_member_number")]
        public string SpouseMemberNumber { get; set; }

        [JsonProperty("spouse_member_type_key")]
        public string SpouseMemberTypeKey { get; set; }

        [JsonProperty("spouse_formal_name")]
        public string SpouseFormalName { get; set; }

        [JsonProperty("referral_ind_key")]
        public string ReferralIndKey { get; set; }

        [JsonProperty("referral_formal_name")]
        public string ReferralFormalName { get; set; }

        [JsonProperty("church_key")]
        public string ChurchKey { get; set; }

        [JsonProperty("church_name")]
        public string ChurchName { get; set; }

        [JsonProperty("friend_church_key")]
        public string FriendChurchKey { get; set; }

        [JsonProperty("friend_church_name")]
        public string FriendChurchName { get; set; }

        /// <summary>
        /// The cp, bs and ds groups each pair a bool flag with a nullable date that arrive
        /// independently, so a true flag can come with a null date.
        /// </summary>
        [JsonProperty("cp_qualified_flag")]
        public bool CpQualifiedFlag { get; set; }

        [JsonProperty("cp_qualified_date")]
        public DateTime? CpQualifiedDate { get; set; }

        [JsonProperty("cp_media_flag")]
        public bool CpMediaFlag { get; set; }

        [JsonProperty("bs_qualified_flag")]
        public bool BsQualifiedFlag { get; set; }

        [JsonProperty("bs_qualified_date")]
        public DateTime? BsQualifiedDate { get; set; }

        [JsonProperty("ds_qualified_flag")]
        public bool DsQualifiedFlag { get; set; }

        [JsonProperty("ds_qualified_date")]
        public DateTime? DsQualifiedDate { get; set; }

        [JsonProperty("relationship_type_key")]
        public string RelationshipTypeKey { get; set; }

        [JsonProperty("last_contact_date")]
        public DateTime? LastContactDate { get; set; }

        [JsonProperty("prospect_met_key")]
        public string ProspectMetKey { get; set; }

        /// <summary>
        /// The friend fields bind to their own keys; FrdReferralFormalName is separate from
        /// ReferralFormalName.
        /// </summary>
        [JsonProperty("friend_key")]
        public string FriendKey { get; set; }

        [JsonProperty("frd_friend_type")]
        public string FrdFriendType { get; set; }

        [JsonProperty("frd_referral_formal_name")]
        public string FrdReferralFormalName { get; set; }
    }
}
