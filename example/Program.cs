/*
 * Builds a five-row table of names, pages through it two rows at a time with ControlPaging, and
 * prints each page's rows and status. After each page it moves CurrentPageIndex forward until
 * IsLastPage is true.
 */
using System;
using System.Data;

namespace MelraRex
{
    class Program
    {
        static void Main()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            foreach (string name in new[] { "Ada", "Bo", "Cy", "Di", "Ed" })
            {
                dt.Rows.Add(name);
            }
            ControlPaging paging = new ControlPaging();
            paging.DataSource = dt;
            paging.PageSize = 2;
            while (true)
            {
                foreach (DataRowView row in paging.DoPaging)
                {
                    Console.WriteLine(row["Name"]);
                }
                // CurrentPageIndex is zero-based, so one is added for display.
                Console.WriteLine("page {0} of {1}, first: {2}, last: {3}", paging.CurrentPageIndex + 1,
                    paging.PageCount, paging.IsFirstPage, paging.IsLastPage);
                if (paging.IsLastPage)
                {
                    break;
                }
                paging.CurrentPageIndex++;
            }
        }
    }
}
