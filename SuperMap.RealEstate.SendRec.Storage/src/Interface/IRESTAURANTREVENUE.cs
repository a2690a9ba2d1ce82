/*
 * Describes a record as read-write properties: a key with a string companion, province and service
 * area, shop and period, revenue and cost amounts, profit and rate figures, and staff and operate
 * date. IModifyRESTAURANTREVENUE has a flag for each of these except RESTAURANTREVENUE_ID_Encrypt.
 */
using System;

namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IRESTAURANTREVENUE
    {
        Nullable<int> RESTAURANTREVENUE_ID { get; set; }
        string RESTAURANTREVENUE_ID_Encrypt { get; set; }
        Nullable<int> PROVINCE_CODE { get; set; }
        Nullable<int> SERVERPART_ID { get; set; }
        string SERVERPART_NAME { get; set; }
        string SERVERPARTSHOP_ID { get; set; }
        string SHOPSHORTNAME { get; set; }
        /// <summary>
        /// STATISTICALYEAR and STATISTICALMONTH are strings, so ordinal comparison orders them as
        /// text: "10" sorts before "9".
        /// </summary>
        string STATISTICALYEAR { get; set; }
        string STATISTICALMONTH { get; set; }
        Nullable<double> SALESREVENUE { get; set; }
        Nullable<double> OPERATINGCOST { get; set; }
        Nullable<double> SELLINGEXPENSES { get; set; }
        Nullable<double> MANAGEMENTCOSTS { get; set; }
        Nullable<double> FINANCIALEXPENSES { get; set; }
        Nullable<double> OTHERCOSTS { get; set; }
        Nullable<double> OUTPRICETOTAL { get; set; }
        Nullable<double> NETPROFIT { get; set; }
        Nullable<double> GROSSINTERESTATE { get; set; }
        Nullable<double> NETINTERESTRATE { get; set; }
        /// <summary>
        /// STAFF_ID is a nullable double here, not the nullable int that the other records use for
        /// STAFF_ID.
        /// </summary>
        Nullable<double> STAFF_ID { get; set; }
        string STAFF_NAME { get; set; }
        Nullable<DateTime> OPERATE_DATE { get; set; }
        string RESTAURANTREVENUE_DESC { get; set; }
    }
}
