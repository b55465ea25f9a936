/*
 * Holds Vietnamese user-interface texts as public static fields in two classes, one for deletion
 * messages and one for search-form labels; being fields rather than constants, they can be
 * reassigned while the program runs.
 */
namespace LinhTinh.NgonNgu
{
    public class DanhMuc
    {
        public static string hoiXacNhanXoa = "Bạn có chắc chắn muốn xóa ";
        public static string thongBao = "Thông báo";
        public static string loiXoa_KhoaNgoai = "Không có dữ liệu để xóa hoặc dữ liệu đang được dùng ở bảng khác!";
    }

    public class TimKiem
    {
        public static string chonBang = "Chọn bảng tìm kiếm";
        public static string chonHet = "Chọn hết";
        public static string noiDung = "Nội Dung";
        public static string tuKhoaTimKiem = "Từ khóa tìm kiếm:";
        public static string butTimKiem = "Tìm kiếm";
        public static string ketQua = "Kết quả";
        public static string chiTiet = "Chi tiết";
        public static string diaChi = "Địa chỉ";
    }
}
