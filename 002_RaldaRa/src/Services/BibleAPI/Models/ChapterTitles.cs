/*
 * Holds one string per key of a flat JSON object, filled by Newtonsoft through the [JsonProperty]
 * names. The attribute, not the C# name, decides which key fills a property, so keys that aren't
 * valid identifiers get an adjusted property name: a leading underscore where the key starts with
 * a digit, and no dot where the key contains one. Each property is independent, so a key absent
 * from the JSON leaves its property null, and keys not listed here are skipped under Newtonsoft's
 * default settings.
 */
using Newtonsoft.Json;

namespace RaldaRa.Services.BibleAPI.Models
{
    public class ChapterTitles
    {
        /// <summary>
        /// These first keys are short uppercase codes whose attribute names equal the property
        /// names, so binding would work without the attribute, but it keeps the key fixed if a
        /// property is renamed. Newtonsoft tries an exact key match first and then falls back to a
        /// case-insensitive one, so "al" would also fill this property.
        /// </summary>
        [JsonProperty("AL")]
        public string AL { get; set; }

        [JsonProperty("ON")]
        public string ON { get; set; }

        [JsonProperty("OT")]
        public string OT { get; set; }

        [JsonProperty("NT")]
        public string NT { get; set; }

        [JsonProperty("AP")]
        public string AP { get; set; }
        [JsonProperty("VU")]
        public string VU { get; set; }

        [JsonProperty("ET")]
        public string ET { get; set; }

        [JsonProperty("CO")]
        public string CO { get; set; }
        [JsonProperty("AO")]
        public string AO { get; set; }

        [JsonProperty("PE")]
        public string PE { get; set; }
        [JsonProperty("CS")]
        public string CS { get; set; }

        /// <summary>
        /// Book keys start here. A JSON number or boolean under any of these keys is converted to
        /// text, since every property is a string.
        /// </summary>
        [JsonProperty("Gen")]
        public string Gen { get; set; }

        [JsonProperty("Exod")]
        public string Exod { get; set; }

        [JsonProperty("Lev")]
        public string Lev { get; set; }

        [JsonProperty("Num")]
        public string Num { get; set; }

        [JsonProperty("Deut")]
        public string Deut { get; set; }

        [JsonProperty("Josh")]
        public string Josh { get; set; }

        [JsonProperty("Judg")]
        public string Judg { get; set; }

        [JsonProperty("Ruth")]
        public string Ruth { get; set; }

        /// <summary>
        /// A C# identifier cannot begin with a digit, so the property is named _1Sam while the
        /// attribute keeps the JSON key "1Sam"; without the attribute Newtonsoft would look for a
        /// key "_1Sam" and leave this null. Every digit-led key below follows the same pattern.
        /// </summary>
        [JsonProperty("1Sam")]
        public string _1Sam { get; set; }

        [JsonProperty("2Sam")]
        public string _2Sam { get; set; }

        [JsonProperty("1Kgs")]
        public string _1Kgs { get; set; }

        [JsonProperty("2Kgs")]
        public string _2Kgs { get; set; }

        [JsonProperty("1Chr")]
        public string _1Chr { get; set; }

        [JsonProperty("2Chr")]
        public string _2Chr { get; set; }

        [JsonProperty("Ezra")]
        public string Ezra { get; set; }

        [JsonProperty("Neh")]
        public string Neh { get; set; }

        [JsonProperty("Esth")]
        public string Esth { get; set; }
        [JsonProperty("Job")]
        public string Job { get; set; }

        /// <summary>
        /// Only the key "Ps" (or a case variant) fills this; "Ps151" further down is a separate key
        /// with its own property.
        /// </summary>
        [JsonProperty("Ps")]
        public string Ps { get; set; }

        [JsonProperty("Prov")]
        public string Prov { get; set; }

        [JsonProperty("Eccl")]
        public string Eccl { get; set; }

        [JsonProperty("Song")]
        public string Song { get; set; }

        [JsonProperty("Isa")]
        public string Isa { get; set; }

        [JsonProperty("Jer")]
        public string Jer { get; set; }

        [JsonProperty("Lam")]
        public string Lam { get; set; }

        [JsonProperty("Ezek")]
        public string Ezek { get; set; }

        [JsonProperty("Dan")]
        public string Dan { get; set; }

        [JsonProperty("Hos")]
        public string Hos { get; set; }

        [JsonProperty("Joel")]
        public string Joel { get; set; }

        [JsonProperty("Amos")]
        public string Amos { get; set; }

        [JsonProperty("Obad")]
        public string Obad { get; set; }

        [JsonProperty("Jonah")]
        public string Jonah { get; set; }

        [JsonProperty("Mic")]
        public string Mic { get; set; }

        [JsonProperty("Nah")]
        public string Nah { get; set; }

        [JsonProperty("Hab")]
        public string Hab { get; set; }

        [JsonProperty("Zeph")]
        public string Zeph { get; set; }

        [JsonProperty("Hag")]
        public string Hag { get; set; }

        [JsonProperty("Zech")]
        public string Zech { get; set; }

        [JsonProperty("Mal")]
        public string Mal { get; set; }

        [JsonProperty("Matt")]
        public string Matt { get; set; }

        [JsonProperty("Mark")]
        public string Mark { get; set; }

        [JsonProperty("Luke")]
        public string Luke { get; set; }

        [JsonProperty("John")]
        public string John { get; set; }

        [JsonProperty("Acts")]
        public string Acts { get; set; }

        [JsonProperty("Rom")]
        public string Rom { get; set; }

        [JsonProperty("1Cor")]
        public string _1Cor { get; set; }

        [JsonProperty("2Cor")]
        public string _2Cor { get; set; }

        [JsonProperty("Gal")]
        public string Gal { get; set; }

        [JsonProperty("Eph")]
        public string Eph { get; set; }

        [JsonProperty("Phil")]
        public string Phil { get; set; }

        [JsonProperty("Col")]
        public string Col { get; set; }

        [JsonProperty("1Thess")]
        public string _1Thess { get; set; }

        [JsonProperty("2Thess")]
        public string _2Thess { get; set; }

        [JsonProperty("1Tim")]
        public string _1Tim { get; set; }

        [JsonProperty("2Tim")]
        public string _2Tim { get; set; }

        [JsonProperty("Titus")]
        public string Titus { get; set; }

        [JsonProperty("Phlm")]
        public string Phlm { get; set; }

        [JsonProperty("Heb")]
        public string Heb { get; set; }

        [JsonProperty("Jas")]
        public string Jas { get; set; }

        [JsonProperty("1Pet")]
        public string _1Pet { get; set; }

        [JsonProperty("2Pet")]
        public string _2Pet { get; set; }

        [JsonProperty("1John")]
        public string _1John { get; set; }

        [JsonProperty("2John")]
        public string _2John { get; set; }

        [JsonProperty("3John")]
        public string _3John { get; set; }

        [JsonProperty("Jude")]
        public string Jude { get; set; }

        [JsonProperty("Rev")]
        public string Rev { get; set; }

        /// <summary>
        /// The list continues with more book keys in the same style; adding one means adding a
        /// property with a matching [JsonProperty] string, because nothing here builds names at run
        /// time.
        /// </summary>
        [JsonProperty("Tob")]
        public string Tob { get; set; }

        [JsonProperty("Jdt")]
        public string Jdt { get; set; }

        /// <summary>
        /// A separate key from "Esth"; the two never share a value.
        /// </summary>
        [JsonProperty("AddEsth")]
        public string AddEsth { get; set; }

        [JsonProperty("Wis")]
        public string Wis { get; set; }

        [JsonProperty("Sir")]
        public string Sir { get; set; }

        [JsonProperty("Bar")]
        public string Bar { get; set; }

        [JsonProperty("EpJer")]
        public string EpJer { get; set; }

        [JsonProperty("PrAzar")]
        public string PrAzar { get; set; }

        [JsonProperty("Sus")]
        public string Sus { get; set; }

        [JsonProperty("Bel")]
        public string Bel { get; set; }

        [JsonProperty("1Macc")]
        public string _1Macc { get; set; }

        [JsonProperty("2Macc")]
        public string _2Macc { get; set; }

        [JsonProperty("3Macc")]
        public string _3Macc { get; set; }

        [JsonProperty("4Macc")]
        public string _4Macc { get; set; }

        [JsonProperty("PrMan")]
        public string PrMan { get; set; }

        /// <summary>
        /// The Esd keys are spread over the list, "1Esd" and "2Esd" here and "3Esd" to "5Esd"
        /// further down; position in the class has no effect on binding, only the key string does.
        /// </summary>
        [JsonProperty("1Esd")]
        public string _1Esd { get; set; }

        [JsonProperty("2Esd")]
        public string _2Esd { get; set; }

        [JsonProperty("Ps151")]
        public string Ps151 { get; set; }

        [JsonProperty("Odes")]
        public string Odes { get; set; }

        [JsonProperty("PssSol")]
        public string PssSol { get; set; }

        [JsonProperty("EpLao")]
        public string EpLao { get; set; }

        [JsonProperty("3Esd")]
        public string _3Esd { get; set; }

        [JsonProperty("4Esd")]
        public string _4Esd { get; set; }

        [JsonProperty("5Esd")]
        public string _5Esd { get; set; }

        [JsonProperty("1En")]
        public string _1En { get; set; }

        [JsonProperty("Jub")]
        public string Jub { get; set; }

        [JsonProperty("4Bar")]
        public string _4Bar { get; set; }

        [JsonProperty("AscenIsa")]
        public string AscenIsa { get; set; }

        [JsonProperty("PsJos")]
        public string PsJos { get; set; }

        [JsonProperty("AposCon")]
        public string AposCon { get; set; }

        [JsonProperty("1Clem")]
        public string _1Clem { get; set; }

        [JsonProperty("2Clem")]
        public string _2Clem { get; set; }

        [JsonProperty("3Cor")]
        public string _3Cor { get; set; }

        [JsonProperty("EpCorPaul")]
        public string EpCorPaul { get; set; }

        [JsonProperty("JosAsen")]
        public string JosAsen { get; set; }

        /// <summary>
        /// "T12Patr" is a plain key, and its sub-codes below are separate flat keys whose names
        /// contain a dot, not members of a nested object. If the JSON held an object under
        /// "T12Patr", Newtonsoft could not read it into this string property and would throw
        /// instead of filling the sub-properties.
        /// </summary>
        [JsonProperty("T12Patr")]
        public string T12Patr { get; set; }

        /// <summary>
        /// The dot is part of the key; [JsonProperty] matches it literally, while the property name
        /// drops it because C# identifiers cannot contain a dot.
        /// </summary>
        [JsonProperty("T12Patr.TAsh")]
        public string T12PatrTAsh { get; set; }

        [JsonProperty("T12Patr.TBenj")]
        public string T12PatrTBenj { get; set; }

        [JsonProperty("T12Patr.TDan")]
        public string T12PatrTDan { get; set; }

        [JsonProperty("T12Patr.TGad")]
        public string T12PatrTGad { get; set; }

        [JsonProperty("T12Patr.TIss")]
        public string T12PatrTIss { get; set; }

        [JsonProperty("T12Patr.TJos")]
        public string T12PatrTJos { get; set; }

        [JsonProperty("T12Patr.TJud")]
        public string T12PatrTJud { get; set; }

        [JsonProperty("T12Patr.TLevi")]
        public string T12PatrTLevi { get; set; }

        [JsonProperty("T12Patr.TNaph")]
        public string T12PatrTNaph { get; set; }

        [JsonProperty("T12Patr.TReu")]
        public string T12PatrTReu { get; set; }

        [JsonProperty("T12Patr.TSim")]
        public string T12PatrTSim { get; set; }

        [JsonProperty("T12Patr.TZeb")]
        public string T12PatrTZeb { get; set; }

        [JsonProperty("2Bar")]
        public string _2Bar { get; set; }

        [JsonProperty("EpBar")]
        public string EpBar { get; set; }

        [JsonProperty("Barn")]
        public string Barn { get; set; }

        /// <summary>
        /// Herm and its three dotted keys follow the same flat pattern as T12Patr above.
        /// </summary>
        [JsonProperty("Herm")]
        public string Herm { get; set; }

        [JsonProperty("Herm.Mand")]
        public string HermMand { get; set; }

        [JsonProperty("Herm.Sim")]
        public string HermSim { get; set; }

        [JsonProperty("Herm.Vis")]
        public string HermVis { get; set; }

        /// <summary>
        /// "5Ezra" and "6Ezra" are distinct from "5Esd"; each property receives only its own exact
        /// key.
        /// </summary>
        [JsonProperty("5Ezra")]
        public string _5Ezra { get; set; }

        [JsonProperty("6Ezra")]
        public string _6Ezra { get; set; }

        [JsonProperty("DanGr")]
        public string DanGr { get; set; }

        /// <summary>
        /// Underscore added because the key begins with a digit, even though the rest of it is
        /// letters.
        /// </summary>
        [JsonProperty("5ApocSyrPss")]
        public string _5ApocSyrPss { get; set; }

        [JsonProperty("1Meq")]
        public string _1Meq { get; set; }

        [JsonProperty("2Meq")]
        public string _2Meq { get; set; }

        [JsonProperty("3Meq")]
        public string _3Meq { get; set; }

        /// <summary>
        /// Last mapped key; further keys in the JSON are ignored rather than failing, unless the
        /// serializer is configured to reject missing members.
        /// </summary>
        [JsonProperty("Rep")]
        public string Rep { get; set; }
    }
}
