/*
 * Carries counts of pending items for the top menu. A query of AuthKey values goes in as
 * MenuPendingParam. The answer groups MenuPending entries into one list per menu section, each
 * serialized under a short key. HangedBilling holds a pending total per branch.
 */
using Zentalia.Domain.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    /* this is model for top menu item on outface UI bar*/
    public class TopMenuPendingModel
    {
        /// <summary>
        /// Each list is null unless filled, and Newtonsoft by default writes such a section as a
        /// JSON null rather than leaving it out.
        /// </summary>
        [JsonProperty("bil")]
        public List<MenuPending> Billing { get; set; }
        [JsonProperty("pym")]
        public List<MenuPending> Payment { get; set; }
        [JsonProperty("solrazo")]
        public List<MenuPending> SOLRAZOApp { get; set; }
        [JsonProperty("cc")]
        public List<MenuPending> CustomerCare { get; set; }
        [JsonProperty("cus")]
        public List<MenuPending> Customer { get; set; }
        [JsonProperty("pow")]
        public List<MenuPending> Power { get; set; }
        [JsonProperty("com")]
        public List<MenuPending> Company { get; set; }
        [JsonProperty("set")]
        public List<MenuPending> Setting { get; set; }
        [JsonProperty("rpt")]
        public List<MenuPending> Report { get; set; }
        [JsonProperty("sec")]
        public List<MenuPending> Security { get; set; }
    }
    public class MenuPendingParam
    {
        public List<AuthKey> AuthKeys { get; set; }
    }

    public class MenuPending
    {
        /// <summary>
        /// RootParent and AuthKey are both AuthKey values, written as par and key. Pending is an
        /// Int32 count, and MetaData defaults to empty text rather than null.
        /// </summary>
        [JsonProperty("par")]
        public AuthKey RootParent { get; set; }

        [JsonProperty("key")]
        public AuthKey AuthKey { get; set; }

        [JsonProperty("pen")]
        public Int32 Pending { get; set; }

        [JsonProperty("mdata")]
        public String MetaData { get; set; } = String.Empty;
    }
    public class HangedBilling
    {
        public int BranchId { get; set; }
        public int TotalPending { get; set; }
    }
}
