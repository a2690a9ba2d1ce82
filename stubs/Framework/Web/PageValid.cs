// Stand-in for the framework's signed-in page and user-control bases (sign-in stand-in: the user id comes from appSettings "PassportInfo.ID").
using System;
using System.Configuration;
using System.Globalization;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.Web.UI
{
    /// <summary>
    /// A page for a signed-in user. The user and the page's Transaction are made on first use, so
    /// they can be read before OnInit. The Transaction is rolled back when the page fails and
    /// committed when it unloads.
    /// </summary>
    public class PageValid : System.Web.UI.Page
    {
        private PassportInfo _PassportInfo;
        private Transaction _Transaction;

        /// <summary>
        /// The signed-in user. Stand-in for sign-in: the id is taken from appSettings
        /// "PassportInfo.ID"; the other details are left for the page to load.
        /// </summary>
        public PassportInfo PassportInfo
        {
            get
            {
                if (_PassportInfo == null)
                {
                    int id;
                    _PassportInfo = new PassportInfo
                    {
                        ID = int.TryParse(ConfigurationManager.AppSettings["PassportInfo.ID"], NumberStyles.Integer, CultureInfo.InvariantCulture, out id)
                            ? id : (int?)null
                    };
                }
                return _PassportInfo;
            }
        }

        /// <summary>
        /// The transaction all business objects of this request share.
        /// </summary>
        public Transaction Transaction
        {
            get
            {
                if (_Transaction == null) _Transaction = new Transaction();
                return _Transaction;
            }
        }

        protected override void OnError(EventArgs e)
        {
            if (_Transaction != null) _Transaction.Rollback();
            base.OnError(e);
        }

        protected override void OnUnload(EventArgs e)
        {
            if (_Transaction != null) _Transaction.Commit();
            base.OnUnload(e);
        }
    }

    /// <summary>
    /// A user control on a PageValid: its user and Transaction are the page's.
    /// </summary>
    public class UserControl<T> : System.Web.UI.UserControl where T : IBusinessModel, new()
    {
        public new PageValid Page
        {
            get { return base.Page as PageValid; }
        }

        public Transaction Transaction
        {
            get { return Page.Transaction; }
        }
    }
}
