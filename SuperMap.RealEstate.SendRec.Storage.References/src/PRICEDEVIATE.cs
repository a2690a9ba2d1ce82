/*
 * Wraps one PRICEDEVIATE record as a business model whose values live in the PropertyObject
 * supplied by the BusinessModelLogging base, with server work going through a WCF ServiceClient.
 * Every schema property reads or writes a PropertyObject field directly, so the class holds no
 * state of its own. KeyID, Exists, Select and Delete all key off PRICEDEVIATE_ID. That field must
 * therefore be set before the three record methods are called, either through its setter or from
 * the DataRow given to a constructor. CreateServerClientWithCertficate overrides the base hook
 * that builds the service proxy, attaching a client certificate and an endpoint address.
 */
using System;
using System.ServiceModel;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Model;
namespace SuperMap.RealEstate.SendRec.Storage.References
{
	/// <summary>
	/// Abstract, so callers work through a derived type. The generic arguments bind the base to the
	/// PRICEDEVIATE model, the ServiceClient proxy and the PRICEDEVIATE table schema, and the
	/// interface fixes the public members below.
	/// </summary>
	public abstract class PRICEDEVIATE :
       BusinessModelLogging<SuperMap.RealEstate.SendRec.Storage.Model.PRICEDEVIATE, ServiceClient, SuperMap.RealEstate.SendRec.Storage.Interface.TableSchema_PRICEDEVIATE>,
        SuperMap.RealEstate.SendRec.Storage.Interface.IPRICEDEVIATE
	{
        #region 构造函数
         ///<summary>
		/// 初始化类<see cref="PRICEDEVIATE"/>的新实例。
		///</summary>	
		public PRICEDEVIATE()			
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEDEVIATE"/>的新实例。
		///</summary>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public PRICEDEVIATE(IBusinessModel outer) : base(outer) 
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEDEVIATE"/>的新实例。
		///</summary>	
		///<param name="transaction">事务对象。</param>	
		public PRICEDEVIATE(Transaction transaction) : base(transaction) 
		{
		}
		///<summary>
		/// 初始化类<see cref="PRICEDEVIATE"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEDEVIATE的数据行对象。</param>	
		public PRICEDEVIATE(DataRow dataRow) : base(dataRow) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="PRICEDEVIATE"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEDEVIATE的数据行对象。</param>	
		///<param name="outer">依赖的外部业务模型。</param>	
		public PRICEDEVIATE(DataRow dataRow,IBusinessModel outer) : base(dataRow,outer) 
		{		
		}
		///<summary>
		/// 初始化类<see cref="PRICEDEVIATE"/>的新实例。
		///</summary>	
		///<param name="dataRow">类型为PRICEDEVIATE的数据行对象。</param>	
		///<param name="transaction">事务对象。</param>	
		public PRICEDEVIATE(DataRow dataRow,Transaction transaction) : base(dataRow,transaction) 
		{		
		}
        
        ///<summary>
		/// 获取WCF客户端代理。
		///</summary>
		///<returns>WCF客户端代理。</returns>
        protected override ServiceClient CreateServerClientWithCertficate()
		{
		    // A new proxy is built on every call, and this method keeps no reference to it.
		    ServiceClient serviceClient = new ServiceClient();
		    // WCF client credentials can only be changed before the channel is opened, so the
		    // certificate is attached while the proxy is still new.
		    serviceClient.ClientCredentials.ClientCertificate.Certificate = NetworkDeployed.NetworkDeployedHelper.CreateX509Certificate2();
            // The helper is given the endpoint that the parameterless constructor set up, and its
            // result replaces only that endpoint's address; binding and contract stay as
            // constructed.
            serviceClient.Endpoint.Address = NetworkDeployed.NetworkDeployedHelper.GetEndPointAddress_Service(serviceClient.Endpoint);		    
		    return serviceClient;
		}
 		#endregion
		
        #region 架构属性		
        //PRICEDEVIATE
		///<summary>
		/// 获取主键ID。
		///</summary>
		public override string KeyID
		{
			get
			{
				// HasValue tells a record with no key apart from one that has a key; the key is
				// rendered as decimal text, so a key of 42 gives "42".
				if (PropertyObject.PRICEDEVIATE_ID.HasValue)
                {
                    return PropertyObject.PRICEDEVIATE_ID.Value.ToString();
                }
                else
                {
                    // A missing key is reported as an empty string, not null, so a caller can
                    // compare KeyID with string.Empty without a null check.
                    return string.Empty;
                }
			}
		}
        ///<summary>
		/// 获取或设置主键ID（密文）。
		/// <value>主键ID（密文）。</value>
		///</summary>
		public string PRICEDEVIATE_ID_Encrypt
        {
			get
			{
				// The cipher-text key and PRICEDEVIATE_ID are separate PropertyObject fields; this
				// accessor touches only the text one, and nothing here keeps the two in step.
				return this.PropertyObject.PRICEDEVIATE_ID_Encrypt;
			}
			set
			{
				this.PropertyObject.PRICEDEVIATE_ID_Encrypt = value;				
			}			
        }
		///<summary>
		/// 获取或设置主键ID。
		/// <value>主键ID。</value>
		///</summary>
		public Nullable<int> PRICEDEVIATE_ID
        {
			get
			{
				return this.PropertyObject.PRICEDEVIATE_ID;
			}
			set
			{
				// Assigning null here leaves KeyID empty and makes Exists, Select and Delete
				// throw, because they read .Value.
				this.PropertyObject.PRICEDEVIATE_ID = value;				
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
				// Held as a nullable int, unlike RECORD_DATE, which is a nullable DateTime; this
				// class does no conversion between the two.
				return this.PropertyObject.PRICEMEDIUM_DATE;
			}
			set
			{
				this.PropertyObject.PRICEMEDIUM_DATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置受控方ID。
		/// <value>受控方ID。</value>
		///</summary>
		public Nullable<int> SENDRECPROINST_ID
        {
			get
			{
				return this.PropertyObject.SENDRECPROINST_ID;
			}
			set
			{
				this.PropertyObject.SENDRECPROINST_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置受控方编码。
		/// <value>受控方编码。</value>
		///</summary>
		public string SENDRECPROINST_CODE
        {
			get
			{
				return this.PropertyObject.SENDRECPROINST_CODE;
			}
			set
			{
				this.PropertyObject.SENDRECPROINST_CODE = value;				
			}			
        }
		///<summary>
		/// 获取或设置平均价格偏离值。
		/// <value>平均价格偏离值。</value>
		///</summary>
		public Nullable<double> AVGPRICE_DEVIATE
        {
			get
			{
				// The deviation and amount values are nullable doubles passed through unchanged,
				// so null is kept as null rather than turned into zero.
				return this.PropertyObject.AVGPRICE_DEVIATE;
			}
			set
			{
				this.PropertyObject.AVGPRICE_DEVIATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置中间价格偏离值。
		/// <value>中间价格偏离值。</value>
		///</summary>
		public Nullable<double> MEDIUMPRICE_DEVIATE
        {
			get
			{
				return this.PropertyObject.MEDIUMPRICE_DEVIATE;
			}
			set
			{
				this.PropertyObject.MEDIUMPRICE_DEVIATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置最低价格偏离值。
		/// <value>最低价格偏离值。</value>
		///</summary>
		public Nullable<double> MINPRICE_DEVIATE
        {
			get
			{
				return this.PropertyObject.MINPRICE_DEVIATE;
			}
			set
			{
				this.PropertyObject.MINPRICE_DEVIATE = value;				
			}			
        }
		///<summary>
		/// 获取或设置总含税金额。
		/// <value>总含税金额。</value>
		///</summary>
		public Nullable<double> TOTAL_TAXPRICE
        {
			get
			{
				return this.PropertyObject.TOTAL_TAXPRICE;
			}
			set
			{
				this.PropertyObject.TOTAL_TAXPRICE = value;				
			}			
        }
		///<summary>
		/// 获取或设置分销商ID。
		/// <value>分销商ID。</value>
		///</summary>
		public Nullable<int> SERVERPART_ID
        {
			get
			{
				return this.PropertyObject.SERVERPART_ID;
			}
			set
			{
				this.PropertyObject.SERVERPART_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置分销商名称。
		/// <value>分销商名称。</value>
		///</summary>
		public string SERVERPART_NAME
        {
			get
			{
				return this.PropertyObject.SERVERPART_NAME;
			}
			set
			{
				this.PropertyObject.SERVERPART_NAME = value;				
			}			
        }
		///<summary>
		/// 获取或设置供应商ID。
		/// <value>供应商ID。</value>
		///</summary>
		public Nullable<int> SUPPLIER_ID
        {
			get
			{
				return this.PropertyObject.SUPPLIER_ID;
			}
			set
			{
				this.PropertyObject.SUPPLIER_ID = value;				
			}			
        }
		///<summary>
		/// 获取或设置供应商名称。
		/// <value>供应商名称。</value>
		///</summary>
		public string SUPPLIER_NAME
        {
			get
			{
				return this.PropertyObject.SUPPLIER_NAME;
			}
			set
			{
				this.PropertyObject.SUPPLIER_NAME = value;				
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
            // PRICEDEVIATE_ID.Value throws InvalidOperationException when the key is null, so no
            // service call is made for a record without a key; with a key of 42, the Exists
            // overload taking an int receives 42.
            return this.Exists(this.PRICEDEVIATE_ID.Value);
        }
        
        ///<summary>
        ///根据主键值刷新当前记录。
        ///</summary>
        ///<returns>true：刷新成功，false：刷新失败。</returns>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
         public override bool Select()
        {
			// Passes the current key to the Select overload that refreshes by key and returns that
			// overload's result; a null key throws as in Exists.
			return this.Select(this.PRICEDEVIATE_ID.Value);
        }
        
        ///<summary>
        ///根据主键值删除一条记录。
        ///</summary>
        ///<exception cref="FaultException">操作失败。</exception>
        ///<exception cref="TimeoutException">操作超时。</exception>
        ///<exception cref="CommunicationException">通信失败。</exception>
        public override void Delete()
        {
            // This method only supplies the key; the removal, and whatever becomes of this
            // object's fields afterwards, is left to the Delete overload that takes the key.
            this.Delete(this.PRICEDEVIATE_ID.Value);
        }
        #endregion
    }
}
