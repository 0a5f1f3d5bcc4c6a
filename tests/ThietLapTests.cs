/*
 * Tests the theme, history and settings BUS classes in the shared database. Each test works on its
 * own tables, and the asserted counts come straight from the changed-row count each call returns.
 */
using BUS;
using DTO;
using Xunit;

namespace Tests
{
    public class ThietLapTests
    {
        [Fact]
        public void BoardThemes()
        {
            GIAO_DIEN_BAN_CO_BUS bus = new GIAO_DIEN_BAN_CO_BUS("vi");
            bus.insert_BUS(new GIAO_DIEN_BAN_CO_DTO { MaGiaoDien = "G1", MauOSang = "kem", MauOToi = "nau" });
            // Only the key is set, so the other columns are stored as NULL.
            bus.insert_BUS(new GIAO_DIEN_BAN_CO_DTO { MaGiaoDien = "G2" });
            Assert.Equal(1, bus.update_BUS(new GIAO_DIEN_BAN_CO_DTO { MaGiaoDien = "G1", MauOSang = "trang", MauOToi = "den" }));
            // On this BUS, delete is exposed as delete_DAO and returns the changed-row count.
            Assert.Equal(1, bus.delete_DAO(new GIAO_DIEN_BAN_CO_DTO { MaGiaoDien = "G2" }));
            Assert.Equal("den", bus.getGiaoDienid_BUS("G1").MauOToi);
            // getAllBaiViet_BUS lists the themes here, and only G1 is left after G2's delete.
            Assert.Equal(new[] { "G1" }, TestDatabase.Rows(bus.getAllBaiViet_BUS(), "MaGiaoDien"));
            Assert.Null(bus.getGiaoDienid_BUS("G2"));
        }

        [Fact]
        public void GameHistory()
        {
            LICH_SU_BUS bus = new LICH_SU_BUS("vi");
            bus.insert_BUS(new LICH_SU_DTO { MaLichSu = "L1", MaNguoiDung = "U1", NgayChoi = "2026-12-01", KetQua = "Thang" });
            // A game still in play has no result yet: the null is stored as NULL.
            bus.insert_BUS(new LICH_SU_DTO { MaLichSu = "L2", MaNguoiDung = "U1", NgayChoi = "2026-12-02" });
            // Fills in the missing KetQua of L2; one row changes.
            Assert.Equal(1, bus.update_BUS(new LICH_SU_DTO { MaLichSu = "L2", MaNguoiDung = "U1", NgayChoi = "2026-12-02", KetQua = "Hoa" }));
            Assert.Equal(1, bus.delete_DAO(new LICH_SU_DTO { MaLichSu = "L1" }));
            // L1 is gone, and L2 now shows its result.
            Assert.Equal(new[] { "L2 Hoa" }, TestDatabase.Rows(bus.getAllBaiViet_BUS(), "MaLichSu", "KetQua"));
        }

        [Fact]
        public void ProgramSettings()
        {
            THONG_SO_CHUONG_TRINH_BUS bus = new THONG_SO_CHUONG_TRINH_BUS("vi");
            // The count is 2, one row per table, from the single two-statement insert.
            Assert.Equal(2, bus.insert_BUS(new THONG_SO_CHUONG_TRINH_DTO { MaNguoiDung = "U1", MaGiaoDien = "G1", MaNgonNgu = "vi" }));
            bus.insert_BUS(new THONG_SO_CHUONG_TRINH_DTO { MaNguoiDung = "U2", MaGiaoDien = "G2", MaNgonNgu = "en" });
            // The join puts U2's theme and language back together as "G2 en".
            Assert.Equal("G2 en", bus.getThongSo_HeThongByUserID("U2").MaGiaoDien + " " + bus.getThongSo_HeThongByUserID("U2").MaNgonNgu);
            // Also 2, because the theme row and the language row of U1 each change.
            Assert.Equal(2, bus.update_BUS(new THONG_SO_CHUONG_TRINH_DTO { MaNguoiDung = "U1", MaGiaoDien = "G3", MaNgonNgu = "en" }));
            // The delete also counts 2, removing U2 from both tables.
            Assert.Equal(2, bus.delete_DAO(new THONG_SO_CHUONG_TRINH_DTO { MaNguoiDung = "U2" }));
            // Each table, read on its own, holds only U1 with the values from the update.
            Assert.Equal(new[] { "U1 G3" }, TestDatabase.Rows(bus.getAllThongSo_Nguoidung(), "MaNguoiDung", "MaGiaoDien"));
            Assert.Equal(new[] { "U1 en" }, TestDatabase.Rows(bus.getAllThongSo_HeThong(), "MaNguoiDung", "MaNgonNgu"));
            // With U2 gone from both tables, the join finds nothing and gives null.
            Assert.Null(bus.getThongSo_HeThongByUserID("U2"));
        }
    }
}
