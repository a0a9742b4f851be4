using System;
using System.Globalization;
using System.Net.Mail;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// Checks the values FormBoat hands over before its SQL is prepared. Validate names the first
    /// field that is wrong and returns false; true means every value can be saved.
    /// </summary>
    public class Verify
    {
        #region Public Properties

        public string Surname { get; set; }
        public string Name { get; set; }
        public string AreaCode { get; set; }
        public string PhoneNumber { get; set; }
        public string PostalCode { get; set; }
        public string EmailAddress { get; set; }

        // Combo indexes: -1 means nothing was chosen.
        public int VesselType { get; set; }
        public int HullType { get; set; }
        public int MotorRating { get; set; }
        public int Category { get; set; }
        public int BuoyancyCertificate { get; set; }

        public string DimensionsLength { get; set; }
        public string DimensionsWidth { get; set; }
        public string MotorManufacturer { get; set; }
        public string MotorPowerRating { get; set; }
        public string SerialNumber { get; set; }
        public string Token { get; set; }
        public string MaxCrew { get; set; }
        public string MaxInland { get; set; }
        public string MaxSea { get; set; }
        public string BuoyancyPercentage { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Checks the fields in the order they appear on FormBoat and stops at the first one that
        /// is wrong, telling the user which it is.
        /// </summary>
        /// <returns>true when every value can be saved</returns>
        public bool Validate()
        {
            return required(Surname, "Surname")
                && required(Name, "Name")
                && digits(AreaCode, 3, "Phone area code (3 digits)")
                && digits(PhoneNumber, 7, "Phone number (7 digits)")
                && digits(PostalCode, 0, "Postal code (digits only)")
                && email(EmailAddress)
                && chosen(VesselType, "Vessel type")
                && chosen(HullType, "Hull type")
                && number(DimensionsLength, "Length")
                && number(DimensionsWidth, "Width")
                && required(MotorManufacturer, "Motor make")
                && number(MotorPowerRating, "Motor power")
                && chosen(MotorRating, "Motor HP/CC")
                && chosen(Category, "Category")
                && required(SerialNumber, "Serial")
                && required(Token, "Token No")
                && digits(MaxCrew, 0, "Max crew")
                && digits(MaxInland, 0, "Max persons inland")
                && digits(MaxSea, 0, "Max persons to sea")
                && number(BuoyancyPercentage, "Buoyancy %")
                && chosen(BuoyancyCertificate, "Buoyancy certificate");
        }

        /// <summary>
        /// Tells the user which field is wrong and returns false.
        /// </summary>
        private static bool refuse(string field)
        {
            Logging.Log("Verify : invalid " + field);
            MessageBox.Show("Please enter a valid value for: " + field, "Invalid Entry");
            return false;
        }

        private static bool required(string value, string field)
        {
            return !string.IsNullOrEmpty(value) || refuse(field);
        }

        private static bool chosen(int index, string field)
        {
            return index >= 0 || refuse(field);
        }

        /// <summary>
        /// Digits only, no sign or spaces; length 0 accepts any number of digits (at least one).
        /// </summary>
        private static bool digits(string value, int length, string field)
        {
            bool ok = !string.IsNullOrEmpty(value) && (length == 0 || value.Length == length);
            foreach (char c in value ?? string.Empty)
            {
                ok = ok && c >= '0' && c <= '9';
            }
            return ok || refuse(field);
        }

        /// <summary>
        /// A decimal number without sign or thousands separators, written with a '.' as stored.
        /// </summary>
        private static bool number(string value, string field)
        {
            decimal d;
            return decimal.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d) || refuse(field);
        }

        /// <summary>
        /// The whole text must be one plain address: MailAddress also accepts a display name such
        /// as "Jo &lt;jo@x.com&gt;", which is refused here.
        /// </summary>
        private static bool email(string value)
        {
            try
            {
                if (new MailAddress(value).Address == value)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return refuse("Email");
        }

        #endregion
    }
}
