namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// Fixed IDs of condition setups, matched against stored condition data.
    /// </summary>
    public static class MappingConditionSetupId
    {
        /// <summary> Bond fee SOLRAZO </summary>
        public static int IsSolrazoAppRequest { get { return  500; } }

        /// <summary>
        /// due to piority -200 to -1400 , therefore we reset the piority while changing reading divunit or readingdate
        /// </summary>
        public static int NoAvialableUserInStation { get { return 1500; } }
    }
}
