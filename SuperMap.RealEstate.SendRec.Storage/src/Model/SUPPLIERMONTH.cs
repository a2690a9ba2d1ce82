/*
 * Holds one monthly supplier statistics row as a data contract with per-field change tracking.
 * Each value sits in a nullable private field paired with a Boolean Modify_ flag. A value setter
 * raises the flag only when the new value differs from the stored one, and nothing in the class
 * lowers it except the flag's own public setter. Values and flags are all DataMember properties,
 * so the flags travel with the object. The record id also has an encrypted string form, cached in
 * a field and kept in step with the id by both properties' setters.
 */
using System;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace SuperMap.RealEstate.SendRec.Storage.Model
{
		/// <summary>
		/// DataContract serializes only members marked DataMember, which here are all the public
		/// properties; the private fields are not serialized directly.
		/// </summary>
		[DataContract]
		public class SUPPLIERMONTH :ISUPPLIERMONTH,IModifySUPPLIERMONTH
		{
			/// <summary>
			/// Cache for the encrypted form of _SUPPLIERMONTH_ID; null or empty means it is
			/// recomputed on the next read.
			/// </summary>
			private String _SUPPLIERMONTH_ID_Encrypt = null;
			private Int32? _SUPPLIERMONTH_ID=null;
			/// <summary>
			/// Each Modify_ flag starts false and records whether its value was assigned a
			/// different value since creation or since the flag was last reset through its public
			/// setter.
			/// </summary>
			private Boolean _Modify_SUPPLIERMONTH_ID=false;
			private Int32? _STATISTICS_MONTH=null;
			private Boolean _Modify_STATISTICS_MONTH=false;
			private Int32? _SUPPLIER_ID=null;
			private Boolean _Modify_SUPPLIER_ID=false;
			private String _SUPPLIER_NAME=null;
			private Boolean _Modify_SUPPLIER_NAME=false;
			private Int32? _SUPPLIER_NATURE=null;
			private Boolean _Modify_SUPPLIER_NATURE=false;
			private String _SUPPLIER_MOBILEPHONE=null;
			private Boolean _Modify_SUPPLIER_MOBILEPHONE=false;
			private String _SERVERPART_NAME=null;
			private Boolean _Modify_SERVERPART_NAME=false;
			private String _PURCHASE_STAFF=null;
			private Boolean _Modify_PURCHASE_STAFF=false;
			private Double? _STORAGE_AMOUNT=null;
			private Boolean _Modify_STORAGE_AMOUNT=false;
			private Double? _STORAGE_AVGAMOUNT=null;
			private Boolean _Modify_STORAGE_AVGAMOUNT=false;
			private Double? _STORAGE_MEDIUMAMOUNT=null;
			private Boolean _Modify_STORAGE_MEDIUMAMOUNT=false;
			private Int32? _SUPPLIER_GOODSCOUNT=null;
			private Boolean _Modify_SUPPLIER_GOODSCOUNT=false;
			private Int32? _SUPPLIER_GOODSCURCOUNT=null;
			private Boolean _Modify_SUPPLIER_GOODSCURCOUNT=false;
			private Int32? _SUPPLIER_GOODSMEDIUMCOUNT=null;
			private Boolean _Modify_SUPPLIER_GOODSMEDIUMCOUNT=false;
			private DateTime? _RECORD_DATE=null;
			private Boolean _Modify_RECORD_DATE=false;
		/// <summary>
		/// Serializing the object reads this getter, which fills the cache as a side effect.
		/// </summary>
		[DataMember]
		public String SUPPLIERMONTH_ID_Encrypt 
		{			
			get
			{
				// Encrypts the id on first read and reuses the cached text until the id setter
				// clears it.
				if (String.IsNullOrEmpty(this._SUPPLIERMONTH_ID_Encrypt))
				{
					this._SUPPLIERMONTH_ID_Encrypt =_SUPPLIERMONTH_ID.ToEncrypt();	
				}
				return this._SUPPLIERMONTH_ID_Encrypt;
			}
			set
			{
				// Stores the given text as the cache first, so a later read returns exactly this
				// string rather than a fresh encryption of the decoded id.
				this._SUPPLIERMONTH_ID_Encrypt = value;
				if (!String.IsNullOrEmpty(value))
				{										
					// Writes the decoded id straight into the field, bypassing the
					// SUPPLIERMONTH_ID setter, so Modify_SUPPLIERMONTH_ID is left unchanged and
					// the cache just set is kept.
					this._SUPPLIERMONTH_ID =  value.ToDecryptInt32();	
				}
				else
				{
					this._SUPPLIERMONTH_ID =null;	
				}									
			}
		}		
		[DataMember]
		public Int32? SUPPLIERMONTH_ID 
		{			
			get
			{				
				return this._SUPPLIERMONTH_ID;						
			}
			set
			{				
				// Lifted comparison: null versus 5 differs, so assigning 5 to a fresh object sets
				// the flag; assigning 5 again changes nothing.
				if (this._SUPPLIERMONTH_ID != value)
				{
					this._SUPPLIERMONTH_ID = value;
					this._Modify_SUPPLIERMONTH_ID = true;	
				}
				// Runs even when the id is unchanged, so any assignment to the id discards the
				// cached encrypted text and the next read of SUPPLIERMONTH_ID_Encrypt re-encrypts.
				this._SUPPLIERMONTH_ID_Encrypt=null;
			}
		}	
		/// <summary>
		/// Flag setters store whatever they get: setting false is the only way to clear a flag, and
		/// setting true marks a field without changing its value.
		/// </summary>
		[DataMember]
		public Boolean Modify_SUPPLIERMONTH_ID 
		{			
			get
			{
				return this._Modify_SUPPLIERMONTH_ID;			
			}
			set
			{						
				this._Modify_SUPPLIERMONTH_ID = value;							
			}
		}
		[DataMember]
		public Int32? STATISTICS_MONTH 
		{			
			get
			{				
				return this._STATISTICS_MONTH;						
			}
			set
			{				
				// This and the remaining value setters follow the same compare-then-flag pattern
				// but, unlike the id setter, touch no cache.
				if (this._STATISTICS_MONTH != value)
				{
					this._STATISTICS_MONTH = value;
					this._Modify_STATISTICS_MONTH = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_STATISTICS_MONTH 
		{			
			get
			{
				return this._Modify_STATISTICS_MONTH;			
			}
			set
			{						
				this._Modify_STATISTICS_MONTH = value;							
			}
		}
		[DataMember]
		public Int32? SUPPLIER_ID 
		{			
			get
			{				
				return this._SUPPLIER_ID;						
			}
			set
			{				
				if (this._SUPPLIER_ID != value)
				{
					this._SUPPLIER_ID = value;
					this._Modify_SUPPLIER_ID = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_ID 
		{			
			get
			{
				return this._Modify_SUPPLIER_ID;			
			}
			set
			{						
				this._Modify_SUPPLIER_ID = value;							
			}
		}
		[DataMember]
		public String SUPPLIER_NAME 
		{			
			get
			{				
				return this._SUPPLIER_NAME;						
			}
			set
			{				
				// String != compares text, not references: equal text from another instance leaves
				// the flag as it is, while going from null to an empty string counts as a change.
				if (this._SUPPLIER_NAME != value)
				{
					this._SUPPLIER_NAME = value;
					this._Modify_SUPPLIER_NAME = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_NAME 
		{			
			get
			{
				return this._Modify_SUPPLIER_NAME;			
			}
			set
			{						
				this._Modify_SUPPLIER_NAME = value;							
			}
		}
		[DataMember]
		public Int32? SUPPLIER_NATURE 
		{			
			get
			{				
				return this._SUPPLIER_NATURE;						
			}
			set
			{				
				if (this._SUPPLIER_NATURE != value)
				{
					this._SUPPLIER_NATURE = value;
					this._Modify_SUPPLIER_NATURE = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_NATURE 
		{			
			get
			{
				return this._Modify_SUPPLIER_NATURE;			
			}
			set
			{						
				this._Modify_SUPPLIER_NATURE = value;							
			}
		}
		[DataMember]
		public String SUPPLIER_MOBILEPHONE 
		{			
			get
			{				
				return this._SUPPLIER_MOBILEPHONE;						
			}
			set
			{				
				if (this._SUPPLIER_MOBILEPHONE != value)
				{
					this._SUPPLIER_MOBILEPHONE = value;
					this._Modify_SUPPLIER_MOBILEPHONE = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_MOBILEPHONE 
		{			
			get
			{
				return this._Modify_SUPPLIER_MOBILEPHONE;			
			}
			set
			{						
				this._Modify_SUPPLIER_MOBILEPHONE = value;							
			}
		}
		[DataMember]
		public String SERVERPART_NAME 
		{			
			get
			{				
				return this._SERVERPART_NAME;						
			}
			set
			{				
				if (this._SERVERPART_NAME != value)
				{
					this._SERVERPART_NAME = value;
					this._Modify_SERVERPART_NAME = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SERVERPART_NAME 
		{			
			get
			{
				return this._Modify_SERVERPART_NAME;			
			}
			set
			{						
				this._Modify_SERVERPART_NAME = value;							
			}
		}
		[DataMember]
		public String PURCHASE_STAFF 
		{			
			get
			{				
				return this._PURCHASE_STAFF;						
			}
			set
			{				
				if (this._PURCHASE_STAFF != value)
				{
					this._PURCHASE_STAFF = value;
					this._Modify_PURCHASE_STAFF = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_PURCHASE_STAFF 
		{			
			get
			{
				return this._Modify_PURCHASE_STAFF;			
			}
			set
			{						
				this._Modify_PURCHASE_STAFF = value;							
			}
		}
		[DataMember]
		public Double? STORAGE_AMOUNT 
		{			
			get
			{				
				return this._STORAGE_AMOUNT;						
			}
			set
			{				
				// For Double?, NaN never equals itself, so assigning NaN marks the field modified
				// every time, even when it already holds NaN.
				if (this._STORAGE_AMOUNT != value)
				{
					this._STORAGE_AMOUNT = value;
					this._Modify_STORAGE_AMOUNT = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_STORAGE_AMOUNT 
		{			
			get
			{
				return this._Modify_STORAGE_AMOUNT;			
			}
			set
			{						
				this._Modify_STORAGE_AMOUNT = value;							
			}
		}
		[DataMember]
		public Double? STORAGE_AVGAMOUNT 
		{			
			get
			{				
				return this._STORAGE_AVGAMOUNT;						
			}
			set
			{				
				if (this._STORAGE_AVGAMOUNT != value)
				{
					this._STORAGE_AVGAMOUNT = value;
					this._Modify_STORAGE_AVGAMOUNT = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_STORAGE_AVGAMOUNT 
		{			
			get
			{
				return this._Modify_STORAGE_AVGAMOUNT;			
			}
			set
			{						
				this._Modify_STORAGE_AVGAMOUNT = value;							
			}
		}
		[DataMember]
		public Double? STORAGE_MEDIUMAMOUNT 
		{			
			get
			{				
				return this._STORAGE_MEDIUMAMOUNT;						
			}
			set
			{				
				if (this._STORAGE_MEDIUMAMOUNT != value)
				{
					this._STORAGE_MEDIUMAMOUNT = value;
					this._Modify_STORAGE_MEDIUMAMOUNT = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_STORAGE_MEDIUMAMOUNT 
		{			
			get
			{
				return this._Modify_STORAGE_MEDIUMAMOUNT;			
			}
			set
			{						
				this._Modify_STORAGE_MEDIUMAMOUNT = value;							
			}
		}
		[DataMember]
		public Int32? SUPPLIER_GOODSCOUNT 
		{			
			get
			{				
				return this._SUPPLIER_GOODSCOUNT;						
			}
			set
			{				
				if (this._SUPPLIER_GOODSCOUNT != value)
				{
					this._SUPPLIER_GOODSCOUNT = value;
					this._Modify_SUPPLIER_GOODSCOUNT = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_GOODSCOUNT 
		{			
			get
			{
				return this._Modify_SUPPLIER_GOODSCOUNT;			
			}
			set
			{						
				this._Modify_SUPPLIER_GOODSCOUNT = value;							
			}
		}
		[DataMember]
		public Int32? SUPPLIER_GOODSCURCOUNT 
		{			
			get
			{				
				return this._SUPPLIER_GOODSCURCOUNT;						
			}
			set
			{				
				if (this._SUPPLIER_GOODSCURCOUNT != value)
				{
					this._SUPPLIER_GOODSCURCOUNT = value;
					this._Modify_SUPPLIER_GOODSCURCOUNT = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_GOODSCURCOUNT 
		{			
			get
			{
				return this._Modify_SUPPLIER_GOODSCURCOUNT;			
			}
			set
			{						
				this._Modify_SUPPLIER_GOODSCURCOUNT = value;							
			}
		}
		[DataMember]
		public Int32? SUPPLIER_GOODSMEDIUMCOUNT 
		{			
			get
			{				
				return this._SUPPLIER_GOODSMEDIUMCOUNT;						
			}
			set
			{				
				if (this._SUPPLIER_GOODSMEDIUMCOUNT != value)
				{
					this._SUPPLIER_GOODSMEDIUMCOUNT = value;
					this._Modify_SUPPLIER_GOODSMEDIUMCOUNT = true;	
				}
			}
		}	
		[DataMember]
		public Boolean Modify_SUPPLIER_GOODSMEDIUMCOUNT 
		{			
			get
			{
				return this._Modify_SUPPLIER_GOODSMEDIUMCOUNT;			
			}
			set
			{						
				this._Modify_SUPPLIER_GOODSMEDIUMCOUNT = value;							
			}
		}
		[DataMember]
		public DateTime? RECORD_DATE 
		{			
			get
			{				
				return this._RECORD_DATE;						
			}
			set
			{				
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different DateTimeKind is not treated as a change and the stored Kind is kept.
				if (this._RECORD_DATE != value)
				{
					this._RECORD_DATE = value;
					this._Modify_RECORD_DATE = true;	
				}
			}
		}	
		/// <summary>
		/// Under DataContractSerializer, members without an explicit Order are read alphabetically,
		/// so every Modify_ flag is read before the value properties. A non-null value then passes
		/// through its setter and raises its flag even if the flag arrived false.
		/// SUPPLIERMONTH_ID_Encrypt is read after SUPPLIERMONTH_ID and, when non-empty, overwrites
		/// it with the decrypted id.
		/// </summary>
		[DataMember]
		public Boolean Modify_RECORD_DATE 
		{			
			get
			{
				return this._Modify_RECORD_DATE;			
			}
			set
			{						
				this._Modify_RECORD_DATE = value;							
			}
		}
	}
}
