/*
 * Maps one table row per record of an amount tied to a tax number, an account text, an email, a
 * year/month pair and an invoice number. Like the other REEL classes, it only declares typed
 * columns and hands its SqlCommand to GenerateTables. Unlike them, it declares the guid column
 * before the id.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Finans
{
    public class REEL_BABS_GONDERILENLER : GenerateTables
    {
        public REEL_BABS_GONDERILENLER(SqlCommand km) : base(km)
        {

        }

        [Description("UNIQUEIDENTIFIER")]
        public Guid babs_guid
        { 
              get;
              set;
        }


        /// <summary>
        /// Tagged int*, unlike the other integer columns here.
        /// </summary>
        [Description("int*")]
        public int babs_id
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime babs_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int babs_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime babs_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int babs_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// The tax number is held as text, not a number, so leading zeros survive.
        /// </summary>
        [Description("nvarchar-max")]
        public string babs_vkn
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string babs_cari
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string babs_email
        { 
              get;
              set;
        }


        /// <summary>
        /// The amount is a decimal, so values such as 1234.56 are stored without binary rounding in
        /// the property.
        /// </summary>
        [Description("float")]
        public decimal babs_meblag
        { 
              get;
              set;
        }


        /// <summary>
        /// Year and month are two separate int columns, and this class sets no range on either.
        /// </summary>
        [Description("int")]
        public int babs_yil
        { 
              get;
              set;
        }


        [Description("int")]
        public int babs_ay
        { 
              get;
              set;
        }


        /// <summary>
        /// The invoice number is nvarchar-max text with no length cap in its tag.
        /// </summary>
        [Description("nvarchar-max")]
        public string babs_faturano
        { 
              get;
              set;
        }


    }
}
