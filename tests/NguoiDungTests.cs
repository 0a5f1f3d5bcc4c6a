/*
 * Checks registration, login and user management through one BUS in the shared database. Each test
 * uses its own login names and ids, so the results do not depend on the order the tests run in.
 * User builds a DTO whose password is "mk" plus the id.
 */
using BUS;
using DTO;
using Xunit;

namespace Tests
{
    public class NguoiDungTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so the bus is fresh each time while the
        /// data stays in the file.
        /// </summary>
        private readonly DANH_SACH_NGUOI_DUNG_BUS bus = new DANH_SACH_NGUOI_DUNG_BUS("vi");

        private static DANH_SACH_NGUOI_DUNG_DTO User(string id, string tenDangNhap, string hoTen)
        {
            return new DANH_SACH_NGUOI_DUNG_DTO { MaNguoiDung = id, TenDangNhap = tenDangNhap, MatKhau = "mk" + id, HoTen = hoTen };
        }

        [Fact]
        public void Register()
        {
            // The count is 0 before the insert and 1 after it: the number of rows with that name.
            Assert.Equal(0, bus.KiemTraDangKy_BUS("dangky"));
            Assert.Equal(1, bus.insert_BUS(User("U1", "dangky", "An")));
            Assert.Equal(1, bus.KiemTraDangKy_BUS("dangky"));
        }

        [Fact]
        public void LogIn()
        {
            bus.insert_BUS(User("U2", "dangnhap", "Binh"));
            Assert.Equal("U2", bus.KiemTraDangNhap_BUS("dangnhap", "mkU2"));
            // A wrong password gives an empty string, while the DTO lookup below gives null.
            Assert.Equal(string.Empty, bus.KiemTraDangNhap_BUS("dangnhap", "sai"));
            Assert.Equal("Binh", bus.LayThongTinNguoiDung_BUS("dangnhap", "mkU2").HoTen);
            Assert.Null(bus.LayThongTinNguoiDung_BUS("dangnhap", "sai"));
        }

        [Fact]
        public void Manage()
        {
            bus.insert_BUS(User("U3", "quanly", "Cuong"));
            bus.insert_BUS(User("U4", "xoa", "Dung"));
            Assert.Equal(1, bus.update_BUS(User("U3", "quanly", "Cuong Moi")));
            Assert.Equal(1, bus.delete_DAO(User("U4", "xoa", "Dung")));
            // Contains is used rather than Equal because other tests add users to the same table.
            Assert.Contains("U3 Cuong Moi", TestDatabase.Rows(bus.getAllNguoiDung_BUS(), "MaNguoiDung", "HoTen"));
            Assert.Equal("Cuong Moi", bus.LayThongTinNguoiDungid_BUS("U3").HoTen);
            Assert.Null(bus.LayThongTinNguoiDungid_BUS("U4"));
        }
    }
}
