-- Tables and procedures that StandInTests uses; DatabaseFixture loads them after db/EpinHrs.sql.
CREATE TABLE [dbo].[TestEmp] (
  [id] [int] IDENTITY (1, 1) NOT NULL,
  [Gonghao] [varchar] (20) NOT NULL,
  [Ename] [char] (10) NULL,
  [Pay] [decimal] (18, 2) NULL DEFAULT (0),
  [Etime] [datetime] NULL DEFAULT (getdate()),
  CONSTRAINT [PK_TestEmp] PRIMARY KEY CLUSTERED ([id]) ON [PRIMARY]
) ON [PRIMARY]
GO
INSERT INTO TestEmp (Gonghao, Ename, Pay, Etime) VALUES ('1001', N'张三', 3000, '2019-01-15')
INSERT INTO TestEmp (Gonghao, Ename, Pay, Etime) VALUES ('1002', N'李四', 4000.5, '2019-02-20')
GO
EXEC sp_addextendedproperty N'MS_Description', N'工号', N'user', N'dbo', N'table', N'TestEmp', N'column', N'Gonghao'
EXEC sp_addextendedproperty N'MS_Description', N'姓名', N'user', N'dbo', N'table', N'TestEmp', N'column', N'Ename'
GO
CREATE PROCEDURE TestEmp_Save @Gonghao varchar(20), @Ename char(10), @Pay decimal(18, 2) = 0
AS
BEGIN
  IF EXISTS (SELECT * FROM TestEmp WHERE Gonghao = @Gonghao)
    UPDATE TestEmp SET Ename = @Ename, Pay = @Pay WHERE Gonghao = @Gonghao
  ELSE
    INSERT INTO TestEmp (Gonghao, Ename, Pay) VALUES (@Gonghao, @Ename, @Pay)
END
GO
CREATE PROCEDURE TestEmp_Year @year varchar(4)
AS
DECLARE @n int
SELECT @n = count(*) FROM TestEmp WHERE year(Etime) = @year
SELECT Gonghao, Ename FROM TestEmp WHERE convert(varchar(4), Etime, 120) = @year ORDER BY Gonghao
SELECT @n AS n, sum(Pay) AS total FROM TestEmp WHERE left(convert(varchar(10), Etime, 23), 4) = @year
GO
