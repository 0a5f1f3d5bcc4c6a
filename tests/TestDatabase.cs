/*
 * Points DataProvider at a fresh tests.db before any test runs. It also offers Rows, which turns a
 * DataTable into sorted strings so comparisons do not depend on row order.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DAO;
using Xunit;

// ConnectionString is static: the tests run one at a time against one file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class TestDatabase
    {
        /// <summary>
        /// Runs once, when the test assembly loads, before any test touches DataProvider.
        /// </summary>
        [ModuleInitializer]
        public static void Fresh()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "tests.db");
            // Removing the file left by a previous run means each run begins with empty tables.
            File.Delete(path);
            DataProvider.ConnectionString = "Data Source=" + path;
        }

        public static string[] Rows(DataTable data, params string[] columns)
        {
            // Column values are joined with spaces, so a NULL column prints as empty text.
            return data.Rows.Cast<DataRow>().Select(row => string.Join(" ", columns.Select(c => row[c]))).OrderBy(s => s).ToArray();
        }
    }
}
