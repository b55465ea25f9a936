-- Dữ liệu thử của QLTDH: hai bảng cho máy chủ thay thế (stubs/SqlServer) và cho phép thử.
CREATE TABLE [Lop] ([MaLop] nvarchar(10) PRIMARY KEY, [TenLop] nvarchar(50), [SiSo] int);
INSERT INTO [Lop] VALUES
    ('L001', 'Công nghệ thông tin 1', 40),
    ('L002', 'Kế toán 2', 35);
CREATE TABLE [SinhVien] ([MaSV] nvarchar(10) PRIMARY KEY, [HoTen] nvarchar(50), [MaLop] nvarchar(10), [QueQuan] nvarchar(50));
INSERT INTO [SinhVien] VALUES
    ('SV00001', 'Nguyễn Văn An', 'L001', 'Hà Nội'),
    ('SV00002', 'Trần Thị Bình', 'L001', 'Huế'),
    ('SV00003', 'Lê Hoàng Cường', 'L002', 'Cần Thơ');
