namespace MelneDor.Interfaces
{
    /// <summary>
    /// Describes how one form control starts out. Visible defaults to true, so a control stays
    /// shown unless a config turns it off.
    /// </summary>
    public class ControlConfig
    {
        /// <summary>
        ///  set name in control
        /// </summary>
        public string ControlName { get; set; }

        /// <summary>
        ///  set value on load
        /// </summary>
        public object DefaultValue { get; set; }

        /// <summary>
        ///  set visible
        /// </summary>
        public bool Visible { get; set; } = true;
    }
}
