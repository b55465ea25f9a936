// Stand-in for SQL Server (database QLTDH): a small server on 127.0.0.1 that speaks as much TDS as
// Mono's System.Data.SqlClient uses with LinhTinh, over SQLite data loaded from a SQL file: pre-login
// without encryption, login with any user, the RPC of SearchAllTable_DieuKien (what
// src/LinhTinh/SearchAllTable_DieuKien.sql does) and of sp_executesql; a failure goes back as a TDS error.
// Start: dotnet SqlServer.dll <port> <file.sql>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    class Program
    {
        /// <summary>
        /// The data lives only in this in-memory SQLite database, so every start begins again from
        /// the SQL file and nothing is kept after exit, unlike a SQL Server database.
        /// </summary>
        static SqliteConnection csdl = new SqliteConnection("Data Source=:memory:");

        static void Main(string[] args)
        {
            csdl.Open();
            new SqliteCommand(File.ReadAllText(args[1]), csdl).ExecuteNonQuery();
            TcpListener nghe = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            nghe.Start();
            Console.WriteLine("Đang nghe ở 127.0.0.1," + args[0]);
            while (true)
            {
                TcpClient khach = nghe.AcceptTcpClient();
                new Thread(() => PhucVu(khach)) { IsBackground = true }.Start();
            }
        }

        static void PhucVu(TcpClient khach)
        {
            using (khach)
            {
                NetworkStream luong = khach.GetStream();
                try
                {
                    while (true)
                    {
                        byte loai;
                        byte[] goi = DocGoi(luong, out loai);
                        // Any other message type, such as a SQL batch or an attention, is read and
                        // gets no answer, where SQL Server would reply to it.
                        if (loai == 0x12)
                            Gui(luong, TraLoiPreLogin());
                        else if (loai == 0x10)
                            Gui(luong, TraLoiDangNhap());
                        else if (loai == 0x03)
                            Gui(luong, TraLoiRpc(goi));
                    }
                }
                catch (IOException) { }
            }
        }

        // One message: its packets up to the one marked end of message.
        static byte[] DocGoi(Stream luong, out byte loai)
        {
            MemoryStream goi = new MemoryStream();
            byte[] dau = new byte[8];
            do
            {
                luong.ReadExactly(dau);
                byte[] than = new byte[(dau[2] << 8 | dau[3]) - 8];
                luong.ReadExactly(than);
                goi.Write(than);
            } while ((dau[1] & 1) == 0);
            loai = dau[0];
            return goi.ToArray();
        }

        // A tabular result, in packets of at most 4096 bytes.
        static void Gui(Stream luong, byte[] du)
        {
            int i = 0, so = 1;
            do
            {
                int dai = Math.Min(4088, du.Length - i);
                luong.Write(new byte[] { 0x04, (byte)(i + dai == du.Length ? 1 : 0), (byte)((dai + 8) >> 8), (byte)(dai + 8), 0, 0, (byte)so++, 0 });
                luong.Write(du, i, dai);
                i += dai;
            } while (i < du.Length);
        }

        static byte[] TraLoiPreLogin()
        {
            // VERSION, ENCRYPTION = not supported, INSTOPT, then the terminator and their data.
            return new byte[] { 0x00, 0, 16, 0, 6, 0x01, 0, 22, 0, 1, 0x02, 0, 23, 0, 1, 0xFF,
                11, 0, 0, 0, 0, 0, 0x02, 0x00 };
        }

        static byte[] TraLoiDangNhap()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            byte[] ten = Encoding.Unicode.GetBytes("SqlServer");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + ten.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 });
            w.Write((byte)(ten.Length / 2));
            w.Write(ten);
            w.Write(new byte[] { 11, 0, 0, 0 });
            // ENVCHANGE: the collation, which the client writes with each text parameter.
            w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
            GhiDone(w, 0, 0);
            return ms.ToArray();
        }

        static byte[] TraLoiRpc(byte[] goi)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            try
            {
                int p = BitConverter.ToInt32(goi, 0);
                int dai = BitConverter.ToUInt16(goi, p);
                p += 2;
                string thuTuc;
                if (dai == 0xFFFF)
                {
                    // Of the numbered system procedures, only 10 is handled; any other becomes "?"
                    // and fails below, while SQL Server would run it.
                    thuTuc = BitConverter.ToUInt16(goi, p) == 10 ? "sp_executesql" : "?";
                    p += 2;
                }
                else
                {
                    thuTuc = Encoding.Unicode.GetString(goi, p, dai * 2);
                    p += dai * 2;
                }
                p += 2;
                List<KeyValuePair<string, string>> thamSo = new List<KeyValuePair<string, string>>();
                while (p < goi.Length)
                {
                    string ten = Encoding.Unicode.GetString(goi, p + 1, goi[p] * 2);
                    p += 1 + goi[p] * 2 + 1;
                    thamSo.Add(new KeyValuePair<string, string>(ten, DocChuoi(goi, ref p)));
                }

                SqliteCommand lenh = new SqliteCommand("", csdl);
                if (thuTuc == "SearchAllTable_DieuKien")
                    lenh.CommandText = CauTimKiem(thamSo[0].Value, thamSo.Count > 1 ? thamSo[1].Value : null, lenh);
                else if (thuTuc == "sp_executesql")
                {
                    lenh.CommandText = thamSo[0].Value;
                    // The declaration string, the second parameter, is skipped, so declared types
                    // are neither applied nor checked as SQL Server does; each value is bound as
                    // text under its own name.
                    for (int i = 2; i < thamSo.Count; i++)
                        lenh.Parameters.AddWithValue(thamSo[i].Key, (object)thamSo[i].Value ?? DBNull.Value);
                }
                else
                    throw new Exception("Không có thủ tục " + thuTuc);
                lock (csdl)
                    GhiKetQua(w, lenh);
            }
            catch (Exception ex)
            {
                ms.SetLength(0);
                GhiLoi(w, ex.Message);
            }
            return ms.ToArray();
        }

        // An nvarchar parameter (the only kind the callers send); null when NULL or left to its default.
        static string DocChuoi(byte[] goi, ref int p)
        {
            // Any other parameter type, which SQL Server accepts, turns the whole call into an
            // error reply.
            if (goi[p] != 0xE7)
                throw new Exception("Kiểu tham số không hỗ trợ: " + goi[p]);
            int dai = BitConverter.ToUInt16(goi, p + 8);
            p += 10;
            if (dai == 0xFFFF)
                return null;
            p += dai;
            return Encoding.Unicode.GetString(goi, p - dai, dai);
        }

        // What SearchAllTable_DieuKien does: every text column of the tables named in dieuKien
        // (every table when it is empty), its address [dbo].[Bảng].[Cột] and content where it holds the keyword.
        static string CauTimKiem(string tuKhoa, string dieuKien, SqliteCommand lenh)
        {
            string cau = "SELECT '' AS ColumnName, '' AS ColumnValue WHERE 1 = 0";
            SqliteCommand cot = new SqliteCommand("SELECT m.name, c.name FROM sqlite_master m JOIN pragma_table_info(m.name) c "
                + "WHERE m.type = 'table' AND (c.type LIKE '%char%' OR c.type LIKE '%text%') "
                + "AND (IFNULL(@dk, '') = '' OR ',' || @dk || ',' LIKE '%,' || m.name || ',%')", csdl);
            cot.Parameters.AddWithValue("@dk", (object)dieuKien ?? DBNull.Value);
            lock (csdl)
                using (SqliteDataReader r = cot.ExecuteReader())
                    while (r.Read())
                        cau += " UNION ALL SELECT '[dbo].[" + r.GetString(0) + "].[" + r.GetString(1) + "]', [" + r.GetString(1)
                            + "] FROM [" + r.GetString(0) + "] WHERE [" + r.GetString(1) + "] LIKE @tim";
            lenh.Parameters.AddWithValue("@tim", "%" + tuKhoa + "%");
            return cau;
        }

        // The rows as nvarchar columns: COLMETADATA, ROW tokens, DONE.
        static void GhiKetQua(BinaryWriter w, SqliteCommand lenh)
        {
            using (SqliteDataReader r = lenh.ExecuteReader())
            {
                w.Write((byte)0x81);
                w.Write((ushort)r.FieldCount);
                for (int i = 0; i < r.FieldCount; i++)
                {
                    w.Write(0);
                    w.Write((ushort)1);
                    w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                    w.Write((byte)r.GetName(i).Length);
                    w.Write(Encoding.Unicode.GetBytes(r.GetName(i)));
                }
                int soDong = 0;
                for (; r.Read(); soDong++)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        if (r.IsDBNull(i))
                        {
                            w.Write((ushort)0xFFFF);
                            continue;
                        }
                        byte[] giaTri = Encoding.Unicode.GetBytes(Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((ushort)giaTri.Length);
                        w.Write(giaTri);
                    }
                }
                GhiDone(w, 0x10, soDong);
            }
        }

        static void GhiLoi(BinaryWriter w, string loi)
        {
            byte[] chu = Encoding.Unicode.GetBytes(loi);
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + chu.Length + 1 + 1 + 4));
            // Every failure goes back as number 50000 with state 1 and class 16, carrying the
            // exception's message rather than the error SQL Server would report.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)loi.Length);
            w.Write(chu);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write(0);
            GhiDone(w, 0x02, 0);
        }

        static void GhiDone(BinaryWriter w, ushort trangThai, long soDong)
        {
            w.Write((byte)0xFD);
            w.Write(trangThai);
            w.Write((ushort)0);
            w.Write(soDong);
        }
    }
}
