/*
 * Shows a DataTable one page at a time through a PagedDataSource. Callers set PageSize,
 * CurrentPageIndex and DataSource, then read DoPaging, which copies those values into one shared
 * PagedDataSource and returns it. IsFirstPage, IsLastPage and PageCount read that same object, so
 * they reflect the settings of the last DoPaging read, not later property changes.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Data;

namespace MelraRex
{
    public class ControlPaging
    {
        private int _CurrentPageIndex = 0;
        private int _PageSize = 10;
        PagedDataSource oPage;
        DataTable dt;
        public ControlPaging()
        {
            oPage = new PagedDataSource();
        }
        public int CurrentPageIndex
        {
            get
            {
                return _CurrentPageIndex;
            }
            set
            {
                _CurrentPageIndex = value;
            }
        }
        public int PageSize
        {
            get
            {
                return _PageSize;
            }
            set
            {
                _PageSize = value;
            }
        }
        public DataTable DataSource
        {
            get
            {
                return dt;
            }
            set
            {
                dt = value;
            }
        }



        public Boolean IsLastPage
        {
            get
            {
                return oPage.IsLastPage;
            }
        }
        public Boolean IsFirstPage
        {
            get
            {
                return oPage.IsFirstPage;
            }
        }

        /// <summary>
        /// After paging 25 rows with PageSize 10, this gives 3.
        /// </summary>
        public Int32 PageCount
        {
            get
            {
                return oPage.PageCount;
            }
        }

        /// <summary>
        /// Each read reconfigures the shared oPage. DataSource must be set first, because a null
        /// table throws when DefaultView is read.
        /// </summary>
        public PagedDataSource DoPaging
        {
            get
            {
                oPage.AllowPaging = true;
                oPage.PageSize = PageSize;
                oPage.CurrentPageIndex = CurrentPageIndex;
                oPage.DataSource = DataSource.DefaultView;
                return oPage;
            }
        }





    }
}
