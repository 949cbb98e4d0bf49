/*
 * xUnit tests for ControlPaging over a 25-row table of integers. They check that pages come from
 * the table's DefaultView, so its sort and filter apply. They check that PageCount and the first
 * and last flags match the current index, and that two instances on one table keep separate pages.
 * They also check that DoPaging throws without a DataSource.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace MelraRex
{
    public class ControlPagingTests
    {
        static DataTable Table()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("N", typeof(int));
            for (int i = 0; i < 25; i++)
            {
                dt.Rows.Add(i);
            }
            return dt;
        }

        static int[] Rows(ControlPaging paging)
        {
            return paging.DoPaging.Cast<DataRowView>().Select(r => (int)r["N"]).ToArray();
        }

        [Fact]
        public void DoPagingGivesThePageOfTheDefaultView()
        {
            DataTable dt = Table();
            ControlPaging paging = new ControlPaging { DataSource = dt, PageSize = 10, CurrentPageIndex = 2 };
            // Page 2 at ten per page starts at row 20, and the last page holds only the five rows
            // left.
            Assert.Equal(new[] { 20, 21, 22, 23, 24 }, Rows(paging));
            dt.DefaultView.Sort = "N DESC";
            dt.DefaultView.RowFilter = "N < 15";
            paging.CurrentPageIndex = 1;
            // The filter leaves 15 rows, sorted 14 down to 0, so page 1 holds the view's rows 10
            // to 14.
            Assert.Equal(new[] { 4, 3, 2, 1, 0 }, Rows(paging));
        }

        [Fact]
        public void PagingStateFollowsDoPaging()
        {
            ControlPaging paging = new ControlPaging { DataSource = Table(), PageSize = 10 };
            for (int page = 0; page < 3; page++)
            {
                paging.CurrentPageIndex = page;
                // DoPaging is read first, so the assertions below see the state after paging.
                Assert.NotNull(paging.DoPaging);
                // 25 rows at ten per page give three pages.
                Assert.Equal(3, paging.PageCount);
                Assert.Equal(page == 0, paging.IsFirstPage);
                Assert.Equal(page == 2, paging.IsLastPage);
            }
        }

        [Fact]
        public void EachObjectKeepsItsOwnPage()
        {
            DataTable dt = Table();
            ControlPaging a = new ControlPaging { DataSource = dt, PageSize = 5, CurrentPageIndex = 1 };
            ControlPaging b = new ControlPaging { DataSource = dt, PageSize = 20 };
            Assert.Equal(new[] { 5, 6, 7, 8, 9 }, Rows(a));
            // Page 0 at twenty per page gives the first 20 of the 25 rows.
            Assert.Equal(20, Rows(b).Length);
        }

        [Fact]
        public void DoPagingWithoutDataSourceThrows()
        {
            Assert.Throws<NullReferenceException>(() => new ControlPaging().DoPaging);
        }
    }
}
