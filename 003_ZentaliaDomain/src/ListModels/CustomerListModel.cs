namespace Zentalia.Domain.ListModels
{
    /// <summary>
    /// One customer row of CustomerAPI.List (the customer level of the customer master tree).
    /// </summary>
    public class CustomerListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string AddressText { get; set; }
    }
}
