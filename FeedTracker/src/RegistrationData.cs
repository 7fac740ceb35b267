/*
 * The registration form as plain settable properties with no logic, so a JSON serializer can write
 * the whole form and read it back as one object.
 */
namespace FeedTracker
{
    /// <summary>
    /// The registration form and its state, kept as JSON in Defaults (AppGlobal.RegData).
    /// </summary>
    public class RegistrationData
    {
        public string Email { get; set; }
        /// <summary>
        /// This id sits beside the Product text, and SelectedCountryId sits beside Country in the
        /// same way; nothing in this class keeps either pair in step.
        /// </summary>
        public int SelectedProductId { get; set; }
        public string Product { get; set; }
        public string FarmName { get; set; }
        public string FullName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string CityTown { get; set; }
        public string StateOrProvince { get; set; }
        public string ZipOrPostalCode { get; set; }
        public int SelectedCountryId { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Code { get; set; }
        public string Guid { get; set; }
        public string RegistrationResponse { get; set; }
    }
}
