/*
 * A plain container of user fields plus card fields. Its value-type properties are nullable, so an
 * unset value stays distinct from zero or false.
 */
using System;

namespace Net2AFASSyncServer.DAO
{
    public class QueryGetUsers
    {
        public int? UserID { get; set; }

        public String FirstName { get; set; }

        public String Surname { get; set; }

        public String MiddleName { get; set; }

        public int? DepartmentID { get; set; }

        public int? AccessLevelID { get; set; }

        public bool? AlarmUser { get; set; }

        public bool? AntiPassbackUser { get; set; }

        public bool? Active { get; set; }

        /// <summary>
        /// This property is named ActivateDate here, while the user type uses ActivationDate.
        /// </summary>
        public DateTime? ActivateDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// The PIN is held as a string, so leading zeros survive.
        /// </summary>
        public String PIN { get; set; }

        public String Telephone { get; set; }

        public String Extension { get; set; }

        public String Fax { get; set; }

        public String Field1_100 { get; set; }

        public String Field2_100 { get; set; }

        public String Field3_50 { get; set; }

        public String Field4_50 { get; set; }

        public String Field5_50 { get; set; }

        public String Field6_50 { get; set; }

        public String Field7_50 { get; set; }

        public String Field8_50 { get; set; }

        public String Field9_50 { get; set; }

        public String Field10_50 { get; set; }

        public String Field11_50 { get; set; }

        public String Field12_50 { get; set; }

        public String Field13_Memo { get; set; }

        public String Field14_50 { get; set; }

        /// <summary>
        /// An instance holds only one card number, lost flag and card type.
        /// </summary>
        public int? CardNumber { get; set; }

        public bool? LostCard { get; set; }

        public short? CardTypeID { get; set; }

        public String VehicleIndexKey { get; set; }
    }
}
