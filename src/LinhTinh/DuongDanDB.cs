/*
 * Returns the connection string from the QLTDH_KETNOI environment variable when set, else the
 * built-in default.
 */
namespace LinhTinh
{
    public class DuongDanDB
    {
        public static string Lay()
        {
            string chuoi = @"Data Source=dbserver.example\SQLEXPRESS;Initial Catalog=QLTDH;Integrated Security=True";
            chuoi = System.Environment.GetEnvironmentVariable("QLTDH_KETNOI") ?? chuoi;
            return chuoi;
        }
    }
}
