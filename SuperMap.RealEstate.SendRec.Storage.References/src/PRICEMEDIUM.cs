/*
 * Wraps one PRICEMEDIUM record as a business model whose values live in the PropertyObject
 * supplied by the BusinessModelLogging base and reach the server through a WCF ServiceClient. The
 * schema properties are plain pass-throughs to PropertyObject fields: prices, counts, storage
 * figures and two dates of different types. PRICEMEDIUM_ID drives KeyID, Exists, Select and
 * Delete, and it must hold a value before the last three run. The overridden proxy factory builds
 * a client per call, attaches a certificate and replaces the endpoint address.
 */
using System;
using System.ServiceModel;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Model;
namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Abstract, so it is used through derived types. The generic arguments bind the base to the
	/// PRICEMEDIUM model, the ServiceClient proxy and the PRICEMEDIUM table schema, and
	/// IPRICEMEDIUM defines the members exposed here.
	/// </summary>
	public abstract class PRICEMEDIUM :
       BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.PRICEMEDIUM, ServiceClient, SuperMap.RealEstate.SendRec.Storage.Interface.TableSchema_PRICEMEDIUM>,
        SuperMap.RealEstate.SendRec.Storage.Interface.IPRICEMEDIUM
	{
        #region 构造函数
         ///<summary>
		/// 初始化类<see cref="PRICEMEDIUM"/>的新实例。
		///</summary>	
		public PRICEMEDIUM()			
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEMEDIUM"/>的新实例。
		///</summary>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public PRICEMEDIUM(IBusinessModel outer) : base(outer) 
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEMEDIUM"/>的新实例。
		///</summary>	
		///<param name="transaction">事务对象。</param>	
		public PRICEMEDIUM(Transaction transaction) : base(transaction) 
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEMEDIUM"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEMEDIUM的数据行对象。</param>	
		public PRICEMEDIUM(DataRow dataRow) : base(dataRow) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="PRICEMEDIUM"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEMEDIUM的数据行对象。</param>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public PRICEMEDIUM(DataRow dataRow,IBusinessModel outer) : base(dataRow,outer) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="PRICEMEDIUM"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEMEDIUM的数据行对象。</param>	
		///<param name="transaction">事务对象。</param>	
		public PRICEMEDIUM(DataRow dataRow,Transaction transaction) : base(dataRow,transaction) 
		{		
		}
        
        ///<summary>
		/// 获取WCF客户端代理。
		///</summary>
		///<returns>WCF客户端代理。</returns>
        protected override ServiceClient CreateServerClientWithCertficate()
		{
		    // A new proxy per call; this method keeps no reference to it after returning.
		    ServiceClient serviceClient = new ServiceClient();
		    // Set while the proxy is new, since WCF does not allow client credentials to change
		    // once the channel has opened.
		    serviceClient.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // The helper receives the endpoint built by the parameterless constructor, and only
            // that endpoint's address is overwritten with the result.
            serviceClient.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(serviceClient.Endpoint);		    
		    return serviceClient;
		}
 		#endregion
		
        #region 架构属性		
        //PRICEMEDIUM
		///<summary>
		/// 获取主键ID。
		///</summary>
		public override string KeyID
		{
			get
			{
				// When a key is present, it is returned as decimal text, for example 15 as "15".
				if (PropertyObject.PRICEMEDIUM_ID.HasValue)
                {
                    return PropertyObject.PRICEMEDIUM_ID.Value.ToString();
                }
                else
                {
                    // No key gives an empty string rather than null.
                    return string.Empty;
                }
			}
		}
        ///<summary>
		/// 获取或设置主键ID（密文）。
		/// <value>主键ID（密文）。</value>
		///</summary>
		public string PRICEMEDIUM_ID_Encrypt
        {
			get
			{
				// Touches only the cipher-text field; PRICEMEDIUM_ID is stored separately, and
				// nothing here keeps the two matched.
				return this.PropertyObject.PRICEMEDIUM_ID_Encrypt;
			}
			set
			{
				this.PropertyObject.PRICEMEDIUM_ID_Encrypt = value;				
			}			
        }
		///<summary>
		/// 获取或设置主键ID。
		/// <value>主键ID。</value>
		///</summary>
		public Nullable<int> PRICEMEDIUM_ID
        {
			get
			{
				return this.PropertyObject.PRICEMEDIUM_ID;
			}
			set
			{
				// A null key leaves KeyID empty and makes the three record methods throw on
				// .Value.
				this.PropertyObject.PRICEMEDIUM_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置单据日期。
		/// <value>单据日期。</value>
		///</summary>
		public Nullable<int> PRICEMEDIUM_DATE
        {
			get
			{
				// Held as a nullable int, while RECORD_DATE is a nullable DateTime; no conversion
				// between them happens in this class.
				return this.PropertyObject.PRICEMEDIUM_DATE;
			}
			set
			{
				this.PropertyObject.PRICEMEDIUM_DATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置基础物料ID。
		/// <value>基础物料ID。</value>
		///</summary>
		public Nullable<int> RAWMATERIALBASE_ID
        {
			get
			{
				return this.PropertyObject.RAWMATERIALBASE_ID;
			}
			set
			{
				this.PropertyObject.RAWMATERIALBASE_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置标准物料名称。
		/// <value>标准物料名称。</value>
		///</summary>
		public string RAWMATERIAL_NAME
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_NAME;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_NAME = value;				
			}			
        }
		///<summary>
		/// 获取或设置物料条码。
		/// <value>物料条码。</value>
		///</summary>
		public string RAWMATERIAL_BARCODE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_BARCODE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_BARCODE = value;				
			}			
        }
		///<summary>
		/// 获取或设置物料单位。
		/// <value>物料单位。</value>
		///</summary>
		public string RAWMATERIAL_UNIT
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_UNIT;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_UNIT = value;				
			}			
        }
		///<summary>
		/// 获取或设置平均价格。
		/// <value>平均价格。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_AVGPRICE
        {
			get
			{
				// The three price figures are independent nullable doubles; this class does not
				// compute them from one another or check their order.
				return this.PropertyObject.RAWMATERIAL_AVGPRICE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_AVGPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置中间价格。
		/// <value>中间价格。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_MEDIUMPRICE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_MEDIUMPRICE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_MEDIUMPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置最低价格。
		/// <value>最低价格。</value>
		///</summary>
		public Nullable<double> RAWMATERIAL_MINPRICE
        {
			get
			{
				return this.PropertyObject.RAWMATERIAL_MINPRICE;
			}
			set
			{
				this.PropertyObject.RAWMATERIAL_MINPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置分销商数。
		/// <value>分销商数。</value>
		///</summary>
		public Nullable<int> SERVERPART_COUNT
        {
			get
			{
				// The supplier, business and distributor counts are stored as given; null is kept
				// rather than read as zero.
				return this.PropertyObject.SERVERPART_COUNT;
			}
			set
			{
				this.PropertyObject.SERVERPART_COUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置供应商数。
		/// <value>供应商数。</value>
		///</summary>
		public Nullable<int> SUPPLIER_COUNT
        {
			get
			{
				return this.PropertyObject.SUPPLIER_COUNT;
			}
			set
			{
				this.PropertyObject.SUPPLIER_COUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置交易数。
		/// <value>交易数。</value>
		///</summary>
		public Nullable<int> BUSINESS_COUNT
        {
			get
			{
				return this.PropertyObject.BUSINESS_COUNT;
			}
			set
			{
				this.PropertyObject.BUSINESS_COUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置库存作业数量。
		/// <value>库存作业数量。</value>
		///</summary>
		public Nullable<double> STORAGE_OPERATECOUNT
        {
			get
			{
				// STORAGE_OPERATECOUNT and STORAGE_AMOUNT are separate fields, and this class does
				// not derive either from the other or from the prices.
				return this.PropertyObject.STORAGE_OPERATECOUNT;
			}
			set
			{
				this.PropertyObject.STORAGE_OPERATECOUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置库存金额。
		/// <value>库存金额。</value>
		///</summary>
		public Nullable<double> STORAGE_AMOUNT
        {
			get
			{
				return this.PropertyObject.STORAGE_AMOUNT;
			}
			set
			{
				this.PropertyObject.STORAGE_AMOUNT = value;				
			}			
        }
		///<summary>
		/// 获取或设置记录日期。
		/// <value>记录日期。</value>
		///</summary>
		public Nullable<DateTime> RECORD_DATE
        {
			get
			{
				// Passes the DateTime through unchanged; no time zone or date-only handling is
				// applied here.
				return this.PropertyObject.RECORD_DATE;
			}
			set
			{
				this.PropertyObject.RECORD_DATE = value;				
			}			
        }
        #endregion

        #region 函数
        
        ///<summary>
        ///判断当前主键值对应的记录是否存在。
        ///</summary>
        ///<returns>true：存在，false：不存在。</returns>
        ///<exception cref="FaultException">操作失败。</exception>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
        public bool Exists()
        {
            // PRICEMEDIUM_ID.Value throws InvalidOperationException when the key is null, so the
            // server is not asked; with a key of 15, the int overload of Exists is called with 15.
            return this.Exists(this.PRICEMEDIUM_ID.Value);
        }
        
        ///<summary>
        ///根据主键值刷新当前记录。
        ///</summary>
        ///<returns>true：刷新成功，false：刷新失败。</returns>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
         public override bool Select()
        {
			// Returns whatever the key-taking Select overload reports after refreshing this
			// object; a null key throws first.
			return this.Select(this.PRICEMEDIUM_ID.Value);
        }
        
        ///<summary>
        ///根据主键值删除一条记录。
        ///</summary>
        ///<exception cref="FaultException">操作失败。</exception>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
        public override void Delete()
        {
            // Supplies the current key to the Delete overload that takes it; a null key throws
            // before any deletion is attempted.
            this.Delete(this.PRICEMEDIUM_ID.Value);
        }
        #endregion
    }
}
