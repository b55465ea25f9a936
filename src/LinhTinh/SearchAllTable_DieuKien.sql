-- Thủ tục tìm kiếm của Frm_TimKiem trong CSDL QLTDH.
-- Trả về địa chỉ [dbo].[Bảng].[Cột] và nội dung của mỗi ô văn bản có chứa @SearchStr,
-- trong các bảng có tên trong @DieuKienStr (cách nhau bởi dấu phẩy), hoặc mọi bảng khi nó rỗng.
USE QLTDH
GO
CREATE PROCEDURE SearchAllTable_DieuKien
    @SearchStr nvarchar(100),
    @DieuKienStr nvarchar(4000) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @sql nvarchar(max) = N'SELECT CAST(N'''' AS nvarchar(400)) AS ColumnName, CAST(N'''' AS nvarchar(max)) AS ColumnValue WHERE 1 = 0'

    SELECT @sql = @sql + N' UNION ALL SELECT N''' + QUOTENAME(c.TABLE_SCHEMA) + N'.' + QUOTENAME(c.TABLE_NAME) + N'.' + QUOTENAME(c.COLUMN_NAME)
        + N''', CONVERT(nvarchar(max), ' + QUOTENAME(c.COLUMN_NAME) + N') FROM ' + QUOTENAME(c.TABLE_SCHEMA) + N'.' + QUOTENAME(c.TABLE_NAME)
        + N' WHERE ' + QUOTENAME(c.COLUMN_NAME) + N' LIKE @tim'
    FROM INFORMATION_SCHEMA.COLUMNS c
    JOIN INFORMATION_SCHEMA.TABLES t ON t.TABLE_SCHEMA = c.TABLE_SCHEMA AND t.TABLE_NAME = c.TABLE_NAME
    WHERE t.TABLE_TYPE = 'BASE TABLE'
        AND c.DATA_TYPE IN ('char', 'varchar', 'nchar', 'nvarchar', 'text', 'ntext')
        AND (ISNULL(@DieuKienStr, '') = '' OR ',' + @DieuKienStr + ',' LIKE '%,' + c.TABLE_NAME + ',%')

    DECLARE @tim nvarchar(110) = N'%' + @SearchStr + N'%'
    EXEC sp_executesql @sql, N'@tim nvarchar(110)', @tim = @tim
END
GO
