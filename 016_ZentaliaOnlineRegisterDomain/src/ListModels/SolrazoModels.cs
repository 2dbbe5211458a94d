namespace Zentalia.OnlineRegister.Domain.ListModels
{
    /// <summary>
    /// Language chosen for the inquiry.
    /// </summary>
    public class SolrazoInquryModel
    {
        /// <summary>
        /// km-KH = ខ្មែរ, en-US = English
        /// </summary>
        public string Language { get; set; }
    }
    public class SolrazoHtmlContentModel
    {
        public string Url { get; set; }
    }
}
