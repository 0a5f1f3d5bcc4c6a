/*
 * Tests the six content BUS classes against the shared test database. Each test fills its own
 * table with vi rows and at least one en row under a matching key, then updates and deletes in vi.
 * It compares sorted "key title" strings to show that only vi rows changed. Because each test uses
 * a different table, the results do not depend on the order the tests run in.
 */
using System.Data;
using BUS;
using DTO;
using Xunit;

namespace Tests
{
    // vi and en rows share keys; every write is in vi.
    public class BaiHocTests
    {
        /// <summary>
        /// Joins key and title with a space and sorts them, for example "1 O trang".
        /// </summary>
        private static string[] Rows(DataTable data)
        {
            return TestDatabase.Rows(data, "MaBaiViet", "TieuDe");
        }

        [Fact]
        public void Exercises()
        {
            BAI_TAP_BUS vi = new BAI_TAP_BUS("vi");
            vi.insert_BUS(new BAI_TAP_DTO { MaBaiTap = "1", TenBaiTap = "Chieu" });
            vi.insert_BUS(new BAI_TAP_DTO { MaBaiTap = "2", TenBaiTap = "Het co" });
            new BAI_TAP_BUS("en").insert_BUS(new BAI_TAP_DTO { MaBaiTap = "1", TenBaiTap = "Check" });
            vi.update_BUS(new BAI_TAP_DTO { MaBaiTap = "1", TenBaiTap = "Chieu moi" });
            // The en row "1 Check" shares key 1 yet is absent, because the vi listing holds only
            // vi rows and the vi update did not reach it.
            Assert.Equal(new[] { "1 Chieu moi", "2 Het co" }, TestDatabase.Rows(vi.getAllBaiTap_BUS(), "MaBaiTap", "TenBaiTap"));
            Assert.Equal("Chieu moi", vi.getBaiTapByID_BUS("1").TenBaiTap);
            // A key with no row gives null, not an exception.
            Assert.Null(vi.getBaiTapByID_BUS("9"));
        }

        [Fact]
        public void BoardLessons()
        {
            DAY_HOC_BAN_CO_BUS vi = new DAY_HOC_BAN_CO_BUS("vi");
            DAY_HOC_BAN_CO_BUS en = new DAY_HOC_BAN_CO_BUS("en");
            vi.insert_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "1", TieuDe = "O co" });
            vi.insert_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "2", TieuDe = "Hang" });
            en.insert_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "1", TieuDe = "Square" });
            en.insert_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "2", TieuDe = "Rank" });
            // The count is 1 because only the vi row with key 1 matches; the en row 1 is not
            // counted.
            Assert.Equal(1, vi.update_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "1", TieuDe = "O trang" }));
            // Again 1, and the en row 2 survives.
            Assert.Equal(1, vi.delete_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "2" }));
            Assert.Equal(new[] { "1 O trang" }, Rows(vi.getAllDAYHOCBANCO_BUS()));
            // Both en rows are unchanged by the vi update and delete.
            Assert.Equal(new[] { "1 Square", "2 Rank" }, Rows(en.getAllDAYHOCBANCO_BUS()));
        }

        [Fact]
        public void CheckmateLessons()
        {
            DAY_HOC_CHIEU_BI_BUS vi = new DAY_HOC_CHIEU_BI_BUS("vi");
            vi.insert_BUS(new DAY_HOC_CHIEU_BI_DTO { MaBaiViet = "1", TieuDe = "Hau" });
            vi.insert_BUS(new DAY_HOC_CHIEU_BI_DTO { MaBaiViet = "2", TieuDe = "Xe" });
            new DAY_HOC_CHIEU_BI_BUS("en").insert_BUS(new DAY_HOC_CHIEU_BI_DTO { MaBaiViet = "1", TieuDe = "Queen" });
            // The title changes only on vi row 1. The en row 1 keeps "Queen" and stays out of the
            // vi listing below.
            vi.update_BUS(new DAY_HOC_CHIEU_BI_DTO { MaBaiViet = "1", TieuDe = "Hau Vua" });
            vi.delete_BUS(new DAY_HOC_CHIEU_BI_DTO { MaBaiViet = "2" });
            // Row 2 is gone and row 1 carries its new title.
            Assert.Equal(new[] { "1 Hau Vua" }, Rows(vi.getAllDAYHOCCHIEUBI_BUS()));
        }

        [Fact]
        public void PieceMoveLessons()
        {
            DAY_HOC_DI_QUAN_BUS vi = new DAY_HOC_DI_QUAN_BUS("vi");
            vi.insert_BUS(new DAY_HOC_DI_QUAN_DTO { MaBaiViet = "1", TieuDe = "Ma" });
            vi.insert_BUS(new DAY_HOC_DI_QUAN_DTO { MaBaiViet = "2", TieuDe = "Tuong" });
            // The en row uses key 2, the same key the vi update below renames.
            new DAY_HOC_DI_QUAN_BUS("en").insert_BUS(new DAY_HOC_DI_QUAN_DTO { MaBaiViet = "2", TieuDe = "Bishop" });
            // The new object comes first and the old one second, so vi row 2 becomes row 3 with
            // the new title.
            vi.update_BUS(new DAY_HOC_DI_QUAN_DTO { MaBaiViet = "3", TieuDe = "Tuong di cheo" }, new DAY_HOC_DI_QUAN_DTO { MaBaiViet = "2" });
            // On this BUS the delete method is named delete_DAO.
            vi.delete_DAO(new DAY_HOC_DI_QUAN_DTO { MaBaiViet = "1" });
            Assert.Equal(new[] { "3 Tuong di cheo" }, Rows(vi.getAllBaiViet_BUS()));
            // The en row 2 keeps its key and title, because the rename matched vi only.
            Assert.Equal(new[] { "2 Bishop" }, Rows(new DAY_HOC_DI_QUAN_BUS("en").getAllBaiViet_BUS()));
        }

        [Fact]
        public void NotationLessons()
        {
            DAY_HOC_GHI_CHEP_BUS vi = new DAY_HOC_GHI_CHEP_BUS("vi");
            vi.insert_BUS(new DAY_HOC_GHI_CHEP_DTO { MaBaiViet = "1", TieuDe = "Ghi" });
            vi.insert_BUS(new DAY_HOC_GHI_CHEP_DTO { MaBaiViet = "2", TieuDe = "Nhap thanh" });
            new DAY_HOC_GHI_CHEP_BUS("en").insert_BUS(new DAY_HOC_GHI_CHEP_DTO { MaBaiViet = "1", TieuDe = "Notation" });
            // Same pattern as the other lessons: vi row 1 gets a new title, and the en row 1 is
            // untouched.
            vi.update_BUS(new DAY_HOC_GHI_CHEP_DTO { MaBaiViet = "1", TieuDe = "Ky hieu" });
            vi.delete_BUS(new DAY_HOC_GHI_CHEP_DTO { MaBaiViet = "2" });
            // Only the retitled row remains after row 2 is deleted.
            Assert.Equal(new[] { "1 Ky hieu" }, Rows(vi.getAllDAYHOCGHICHEP_BUS()));
        }

        [Fact]
        public void RulesLessons()
        {
            DAY_HOC_LUAT_BUS vi = new DAY_HOC_LUAT_BUS("vi");
            vi.insert_BUS(new DAY_HOC_LUAT_DTO { MaBaiViet = "1", TieuDe = "Hoa" });
            vi.insert_BUS(new DAY_HOC_LUAT_DTO { MaBaiViet = "2", TieuDe = "Nhap thanh" });
            new DAY_HOC_LUAT_BUS("en").insert_BUS(new DAY_HOC_LUAT_DTO { MaBaiViet = "2", TieuDe = "Castling" });
            // Renames vi row 2 to 3, as in PieceMoveLessons.
            vi.update_BUS(new DAY_HOC_LUAT_DTO { MaBaiViet = "3", TieuDe = "Nhap thanh ngan" }, new DAY_HOC_LUAT_DTO { MaBaiViet = "2" });
            vi.delete_DAO(new DAY_HOC_LUAT_DTO { MaBaiViet = "1" });
            Assert.Equal(new[] { "3 Nhap thanh ngan" }, Rows(vi.getAllBaiViet_BUS()));
            // The en row 2 "Castling" is still in place after the vi rename.
            Assert.Equal(new[] { "2 Castling" }, Rows(new DAY_HOC_LUAT_BUS("en").getAllBaiViet_BUS()));
        }
    }
}
