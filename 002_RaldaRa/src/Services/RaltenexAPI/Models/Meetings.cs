/*
 * Wraps the reply whose "meetings" array becomes a list of Event.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class Meetings
    {
        [JsonProperty("meetings")]
        public List<Event> Events { get; set; }
    }
}
