/*
 * Runs a short demo against a fresh SQLite file. It registers user "an" only when the name check
 * finds no row, prints the login result for a right and a wrong password, then adds two board
 * lessons in vi and lists them.
 */
using System;
using System.Data;
using System.IO;
using BUS;
using DAO;
using DTO;

// Deleting first means each run starts from an empty file, and the tables come back on the first
// query.
File.Delete("example.db");
DataProvider.ConnectionString = "Data Source=example.db";

DANH_SACH_NGUOI_DUNG_BUS nguoiDung = new DANH_SACH_NGUOI_DUNG_BUS("vi");
int daCo = nguoiDung.KiemTraDangKy_BUS("an");
Console.WriteLine("KiemTraDangKy_BUS: " + daCo);
if (daCo == 0)
{
    Console.WriteLine("insert_BUS: " + nguoiDung.insert_BUS(new DANH_SACH_NGUOI_DUNG_DTO { MaNguoiDung = "ND01", TenDangNhap = "an", MatKhau = "123", HoTen = "An" }));
}
// The quotes around the result make an empty answer visible as ''.
Console.WriteLine("right password: '" + nguoiDung.KiemTraDangNhap_BUS("an", "123") + "'");
Console.WriteLine("wrong password: '" + nguoiDung.KiemTraDangNhap_BUS("an", "999") + "'");

DAY_HOC_BAN_CO_BUS banCo = new DAY_HOC_BAN_CO_BUS("vi");
Console.WriteLine("insert_BUS: " + banCo.insert_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "1", TieuDe = "Ban co" }));
Console.WriteLine("insert_BUS: " + banCo.insert_BUS(new DAY_HOC_BAN_CO_DTO { MaBaiViet = "2", TieuDe = "Xep quan" }));
foreach (DataRow row in banCo.getAllDAYHOCBANCO_BUS().Rows)
{
    Console.WriteLine(row["MaBaiViet"] + ": " + row["TieuDe"]);
}
