namespace LegatoVDI_Web.Model
{
    /// <summary>
    /// A user as entered in the Add User form.
    /// </summary>
    public class SimpleUserInfo
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string DispalyName { get; set; }
        public string Upn { get; set; }
        public string Phone { get; set; }
        public string GroupID { get; set; }
        public string PolicyID { get; set; }
    }
}
