namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The request tags
    /// </summary>
    public class RequestTag : ActiveBaseModel
    {
        /// <summary>
        /// Gets or sets the tag identifier
        /// </summary>
        public int TagId { get; set; }

        /// <summary>
        /// Gets or sets the request identifier
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// Gets or sets the tag
        /// </summary>
        public Tag Tag { get; set; }

        /// <summary>
        /// Gets the .ctor request tag
        /// </summary>
        public RequestTag()
        {
        }
    }
}
