/*
 * A paging bar: the host sets totalRecord, pageSize and currentPage, then calls drawControl to
 * enable the four links and show the page number and record count. Each link changes currentPage,
 * redraws, and then raises DataNavigatorClicked, so a handler reads the new currentPage and
 * reloads its data. The page box is written here but never read back.
 */
using System;
using System.Windows.Forms;

namespace minenor.ValletorControls
{
    public partial class ValletorDataNavigator : UserControl
    {

        /// <summary>
        /// Backing delegate for the explicit event accessors; it is null while nothing is
        /// subscribed.
        /// </summary>
        private EventHandler dataNavigatorClicked;
        public event EventHandler DataNavigatorClicked
        {
            add
            {
                dataNavigatorClicked += value;
            }
            remove
            {
                dataNavigatorClicked -= value;
            }
        }
        protected virtual void OnDataNavigatorClicked(EventArgs e)
        {
            if (dataNavigatorClicked != null)
            {
                dataNavigatorClicked(this, e);
            }
        }


    
        

        /// <summary>
        /// Pages are 1-based, and nothing clamps this value, so the host must keep it between 1 and
        /// the page count.
        /// </summary>
        public int currentPage
        {
            set { this._currentPage = value; }
            get { return this._currentPage; }

        }

        public int totalRecord
        {
            set { this._totalRecord = value; }
            get { return this._totalRecord; }
        }


        public int pageSize
        {
            set { this._pageSize = value; }
            get { return this._pageSize; }
        }

        private int _currentPage;
        private int _totalRecord;
        /// <summary>
        /// Must be positive: with 0, the division in drawControl gives Infinity or NaN, and
        /// Convert.ToInt32 throws.
        /// </summary>
        private int _pageSize = 20;


        //构造函数
        public ValletorDataNavigator()
        {
            InitializeComponent();
        }

        public void drawControl()
        {
            // Rounds up: 45 records at 20 per page gives 2.25, so 3 pages; 0 records gives 0
            // pages.
            int pageCount = Convert.ToInt32(Math.Ceiling(this.totalRecord / Convert.ToDouble(this.pageSize)));
            

            // At page 1 of 0 pages, all four links are disabled, and Last is only disabled because
            // pageCount > 0 fails.
            this.btnPre.Enabled = currentPage > 1;
            this.btnFirst.Enabled = currentPage != 1;
            this.btnNext.Enabled = currentPage < pageCount;
            this.btnLast.Enabled = currentPage != pageCount && pageCount > 0;
            this.txtCurrentPage.Text = currentPage.ToString();
            this.lblTotalRecord.Text = string.Format("共计{0}条记录", this.totalRecord);
        
        }

        
        private void btnFirst_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            currentPage = 1;
            // Redrawing first means the links and page box already show the new page when handlers
            // run.
            this.drawControl();
            this.OnDataNavigatorClicked(e);
        }

        private void btnPre_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The decrement has no bound of its own; drawControl disables this link at page 1.
            currentPage--;
            this.drawControl();
            this.OnDataNavigatorClicked(e);

        }

        private void btnNext_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            currentPage++;
            this.drawControl();
            this.OnDataNavigatorClicked(e);
        }

        private void btnLast_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Uses the same rounded-up count as drawControl, so 41 records at 20 per page jumps to
            // page 3.
            currentPage = Convert.ToInt32(Math.Ceiling(this.totalRecord / Convert.ToDouble(this.pageSize)));
            this.drawControl();
            this.OnDataNavigatorClicked(e);
        }





    }
}
