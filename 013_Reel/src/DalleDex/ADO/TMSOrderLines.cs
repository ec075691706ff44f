/*
 * Row wrapper for the TMSOrderLines table on the GenerateTables base, with one property per
 * column: the parent header, policy value and the pickup, delivery and receiving parties and
 * places. The parameterless constructor opens no caller connection but builds one from
 * ReelSqlConn.ConnectionString.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    public class TMSOrderLines:GenerateTables
    {
        public TMSOrderLines(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public TMSOrderLines(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public TMSOrderLines():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        /// <summary>
        /// Parent key; DeleteOrder deletes all lines of an order by this column once their details
        /// and waybill numbers are gone.
        /// </summary>
        public int TMSOrderId{set;get;}
        public decimal PolicyValue{set;get;}
        public int PickupCurrentAccountId{set;get;}
        public int PickupAddressId{set;get;}
        public int PickupCityId{set;get;}
        public int PickupCountyId{set;get;}
        public int DeliveryCurrentAccountId{set;get;}
        public int DeliveryAddressId{set;get;}
        public int DeliveryCityId{set;get;}
        public int DeliveryCountyId{set;get;}
        public Nullable<int> ReceivingCurrentAccountId{set;get;}
        public string ReceivingOrderNumber{set;get;}
        public string Description{set;get;}

    }
}
