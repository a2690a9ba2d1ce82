// Stand-in for the framework's data dictionary (PLATFORM_DICTIONARY.T_FIELDEXPLAIN / T_FIELDENUM) and its helper.
using SuperMap.RealEstate.CoreFrameWork.Dictionary.Business;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.CoreFrameWork.Dictionary.Business
{
    /// <summary>
    /// A dictionary field (T_FIELDEXPLAIN), e.g. DIVISION_CODE.
    /// </summary>
    public class FieldExplain : TableRecord
    {
        public FieldExplain(Transaction transaction)
            : base("PLATFORM_DICTIONARY.T_FIELDEXPLAIN", "FIELDEXPLAIN_ID", transaction)
        {
        }

        public int? FieldExplain_ID
        {
            get { return Key; }
        }
    }

    /// <summary>
    /// A value of a dictionary field (T_FIELDENUM); PropertyObject is null until one is found.
    /// </summary>
    public class FieldEnum : TableRecord
    {
        public FieldEnum(Transaction transaction)
            : base("PLATFORM_DICTIONARY.T_FIELDENUM", "FIELDENUM_ID", transaction)
        {
        }

        public int? FieldEnum_ID
        {
            get { return Key; }
        }
    }
}

namespace SuperMap.RealEstate.CoreFrameWork
{
    public static class DictionaryHelper
    {
        /// <summary>
        /// The field named <paramref name="fieldExplainField"/>; its FieldExplain_ID is null when
        /// there is none.
        /// </summary>
        public static FieldExplain GetFieldExplain(string fieldExplainField, Transaction transaction)
        {
            FieldExplain fieldExplain = new FieldExplain(transaction);
            fieldExplain.AddSearchParameter("FIELDEXPLAIN_FIELD", fieldExplainField);
            fieldExplain.Search();
            return fieldExplain;
        }

        /// <summary>
        /// The value <paramref name="fieldEnumValue"/> of the field; never null, its PropertyObject
        /// is null when the value is not found.
        /// </summary>
        public static FieldEnum GetFieldEnum(string fieldExplainField, string fieldEnumValue, Transaction transaction)
        {
            FieldEnum fieldEnum = new FieldEnum(transaction);
            FieldExplain fieldExplain = GetFieldExplain(fieldExplainField, transaction);
            if (fieldExplain.FieldExplain_ID != null)
            {
                fieldEnum.AddSearchParameter("FIELDEXPLAIN_ID", fieldExplain.FieldExplain_ID);
                fieldEnum.AddSearchParameter("FIELDENUM_VALUE", fieldEnumValue);
                fieldEnum.Search();
            }
            return fieldEnum;
        }

        /// <summary>
        /// The display name of the value; "" when the value is not found.
        /// </summary>
        public static string GetFieldEnumName(string fieldExplainField, string fieldEnumValue, Transaction transaction)
        {
            FieldEnum fieldEnum = GetFieldEnum(fieldExplainField, fieldEnumValue, transaction);
            return fieldEnum.PropertyObject == null ? string.Empty : fieldEnum.PropertyObject["FIELDENUM_NAME"].ToString();
        }
    }
}
