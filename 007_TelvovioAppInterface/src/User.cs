/*
 * Represents a user record. The parameterless constructor leaves valid false and every string
 * null. The full constructor sets each field and marks the record valid; the last three arguments
 * default to empty strings.
 */
using System;


namespace Telvovio.App.Interface
{
    public class User
    {
        /// <summary>
        /// Only the parameterized constructor sets this to true, so it tells whether that
        /// constructor was used.
        /// </summary>
        public bool valid;

        public User()
        {
        }

        /// <summary>
        /// For example, calling it with five arguments leaves physicalDeliveryOfficeName, company
        /// and st as "", not null.
        /// </summary>
        public User(string _id, string _name, string _firstname, string _lastname, string _email, string _physicalDeliveryOfficeName = "", string _company = "", string _st = "")
        {
            id = _id;
            name = _name;
            firstname = _firstname;
            lastname = _lastname;
            email = _email;
            physicalDeliveryOfficeName = _physicalDeliveryOfficeName;
            company = _company;
            st = _st;
            valid = true;
        }

        public string id { get; set; }
        public string name { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string email { get; set; }
        public string physicalDeliveryOfficeName { get; set; }
        public string company { get; set; }
        public string st { get; set; }
        /// <summary>
        /// This field initializer runs for both constructors and stamps the local time at which the
        /// object was created.
        /// </summary>
        public DateTime timestamp = DateTime.Now;
    }
}
