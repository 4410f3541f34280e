/*
 * Holds one customer record as public fields for identity, tax, credit, contact, address and image
 * data, with only a constructor that sets defaults.
 */
using System;
using System.Drawing;

namespace eldaVex.Data.Model
{
    public class CustomerInfo
    {
        public int ID;
        public string Reference;
        public string Name;
        public string Card;
        public string InnerCode;
        public int OrderNo;
        public int TaxID;
        public decimal TaxRate;
        public decimal CreditLimit;
        public decimal CurrentDebt;
        public DateTime DebtDate;
        public string FirstName;
        public string LastName;
        public int Gender;
        public string Phone;
        public string Email;
        public bool ImageModified;
        public string ImageName;
        public byte[] ImageData;
        public string Address1;
        public string Address2;
        public int ButtonColor;
        public int ButtonColor2;
        public string Zipcode;
        public string City;
        public string Country;
        public string Memo;
        public int Visible;
        public Image ImageThumbnal;

        /// <summary>
        /// Only some strings start empty: Address1, Address2, Zipcode, City, Country, Memo,
        /// ImageData and ImageThumbnal stay null.
        /// </summary>
        public CustomerInfo()
        {
            Reference = "";
            Name = "";
            Card = "";
            InnerCode = "";
            FirstName = "";
            LastName = "";
            Phone = "";
            Email = "";
            ImageName = "";
            // Visible starts at 1; every other int and decimal field keeps zero.
            Visible = 1;
        }
    }
}
