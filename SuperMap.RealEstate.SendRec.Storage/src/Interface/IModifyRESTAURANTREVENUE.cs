/*
 * Declares read-write bool flags, one for each property of IRESTAURANTREVENUE except
 * RESTAURANTREVENUE_ID_Encrypt, each named Modify_ plus that property's name. The interface fixes
 * only the names and the bool type. An implementing class decides what a true or false flag means.
 * No flag is linked to the value it is named after.
 */
namespace SuperMap.RealEstate.SendRec.Storage.Interface
{
    public interface IModifyRESTAURANTREVENUE
    {
        bool Modify_RESTAURANTREVENUE_ID { get; set; }
        bool Modify_PROVINCE_CODE { get; set; }
        bool Modify_SERVERPART_ID { get; set; }
        bool Modify_SERVERPART_NAME { get; set; }
        bool Modify_SERVERPARTSHOP_ID { get; set; }
        bool Modify_SHOPSHORTNAME { get; set; }
        bool Modify_STATISTICALYEAR { get; set; }
        bool Modify_STATISTICALMONTH { get; set; }
        bool Modify_SALESREVENUE { get; set; }
        bool Modify_OPERATINGCOST { get; set; }
        bool Modify_SELLINGEXPENSES { get; set; }
        bool Modify_MANAGEMENTCOSTS { get; set; }
        bool Modify_FINANCIALEXPENSES { get; set; }
        bool Modify_OTHERCOSTS { get; set; }
        bool Modify_OUTPRICETOTAL { get; set; }
        bool Modify_NETPROFIT { get; set; }
        bool Modify_GROSSINTERESTATE { get; set; }
        bool Modify_NETINTERESTRATE { get; set; }
        bool Modify_STAFF_ID { get; set; }
        bool Modify_STAFF_NAME { get; set; }
        bool Modify_OPERATE_DATE { get; set; }
        bool Modify_RESTAURANTREVENUE_DESC { get; set; }
    }
}
