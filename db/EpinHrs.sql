-- =============================================================================================
-- EpinHrs.sql: the schema of the database E-pinHrs (人力资源管理系统), for SQL Server.
-- Run it in an empty database whose default collation is Chinese_PRC_CI_AS: the program writes
-- Chinese text as plain '...' literals and spells names in mixed case (Jctable/JCtable,
-- File_Stream/File_stream, Kqnum/kqnum), so text must compare case-insensitively in code page 936.
-- Parts: 1 tables, 2 seed rows, 3 column captions (GzInfoShowSet), 4 stored procedures.
-- Procedures leave NOCOUNT off: the callers read the row count of a write (> 0 = success).
-- First login: admin / 123456 (系统管理员, every right).
-- =============================================================================================

-- ---------------------------------------------------------------------------------------------
-- 1. Tables
-- ---------------------------------------------------------------------------------------------

-- Employees. The column order is the order proc_selectRead returns (EmpForm and JCForm read the
-- row by position: 38 岗位级别, 39 部门岗位, 56 qxnum, 57 DqJbgz ...). Dates that the forms
-- parse are datetime; Gzcrq and Glzsj hold text ('' = no departure date).
CREATE TABLE Epeotable (
    Gonghao varchar(20) NOT NULL PRIMARY KEY,
    Cardsfz varchar(50) NULL,
    Ename varchar(50) NULL,
    Ezjm varchar(50) NULL,
    Epartm varchar(50) NULL,
    Ecompany varchar(50) NULL,
    Esex varchar(10) NULL,
    Eminzu varchar(20) NULL,
    Eclass varchar(50) NULL,
    Ejg varchar(100) NULL,
    Exjd varchar(200) NULL,
    Ehyzk varchar(20) NULL,
    Ezzmm varchar(50) NULL,
    Edadz varchar(200) NULL,
    Ebirth datetime NULL,
    Epwd varchar(50) NULL,
    Egzcs varchar(100) NULL,
    Etjtime datetime NULL,
    Etjjg varchar(100) NULL,
    Eqq varchar(50) NULL,
    Emsn varchar(100) NULL,
    Eemail varchar(100) NULL,
    Etelep varchar(50) NULL,
    Ehtele varchar(50) NULL,
    Egztele varchar(50) NULL,
    Egzfj varchar(50) NULL,
    Ejjtelep varchar(50) NULL,
    Eqttx varchar(200) NULL,
    Egrzy varchar(100) NULL,
    Ebz varchar(500) NULL,
    Gsxks datetime NULL,
    Gsxjs datetime NULL,
    Ghtks datetime NULL,
    Ghtjs datetime NULL,
    Gsyks datetime NULL,
    Gsyjs datetime NULL,
    Gzglb varchar(50) NULL,
    Ghtlb varchar(50) NULL,
    Ggwjb varchar(50) NULL,
    Gbmgw varchar(50) NULL,
    Gjszc varchar(50) NULL,
    Gzcrq varchar(20) NULL,
    Gygzt varchar(20) NULL,
    Glzsj varchar(20) NULL,
    Glzfs varchar(50) NULL,
    Glzyy varchar(200) NULL,
    Gzply varchar(100) NULL,
    Gzgzlb varchar(50) NULL,
    Gzksbz varchar(50) NULL,
    Gzkhyh varchar(100) NULL,
    Gzgzzh varchar(50) NULL,
    Gzybh varchar(50) NULL,
    Gsyh varchar(50) NULL,
    Gzsyh varchar(50) NULL,
    Gzgjjh varchar(50) NULL,
    Gzylh varchar(50) NULL,
    qxnum int NOT NULL DEFAULT 0,
    DqJbgz decimal(18,2) NULL DEFAULT 0,
    Shebaosj datetime NULL,
    Zhufangsj datetime NULL,
    Yiliaodw varchar(100) NULL,
    Shebaojs varchar(50) NULL,
    Zhufangjs varchar(50) NULL,
    YiliaoFw1 datetime NULL,
    YiliaoFw2 datetime NULL,
    Ejbr varchar(20) NULL,
    Etime varchar(20) NULL,
    Kaoqnum varchar(20) NULL,
    age int NULL
)
GO

-- Education, up to three rows per employee, keyed by (Lghnum, Lbyrq).
CREATE TABLE Estudytable (
    Lghnum varchar(20) NOT NULL,
    Lbyxx varchar(200) NULL,
    Lbyrq varchar(20) NULL,
    Lsxzy varchar(200) NULL,
    Lxl varchar(20) NULL,
    Lxw varchar(20) NULL
)
GO

-- Work/contract history (proc_insertwork).
CREATE TABLE Eworktable (
    Gghnum varchar(20) NOT NULL,
    Gsxks varchar(20) NULL,
    Gsxjs varchar(20) NULL,
    Ghtks varchar(20) NULL,
    Ghtjs varchar(20) NULL,
    Gsyks varchar(20) NULL,
    Gsyjs varchar(20) NULL,
    Gzglb varchar(50) NULL,
    Ghtlb varchar(50) NULL,
    Gbmgw varchar(50) NULL,
    Ggwjb varchar(50) NULL,
    Gjszc varchar(50) NULL,
    Gzcrq varchar(20) NULL,
    Gygzt varchar(20) NULL,
    Glzsj varchar(20) NULL,
    Glzfs varchar(50) NULL,
    Glzyy varchar(200) NULL,
    Gzply varchar(100) NULL,
    Ggzlb varchar(50) NULL,
    Gksbz varchar(50) NULL,
    Gkhyh varchar(100) NULL,
    Ggzzh varchar(50) NULL,
    Gylh varchar(50) NULL,
    Gybh varchar(50) NULL,
    Gsyh varchar(50) NULL,
    Ggjjh varchar(50) NULL,
    Gjbr varchar(20) NULL,
    Gtime varchar(20) NULL
)
GO

-- Salary account and insurance numbers (proc_insertGz).
CREATE TABLE Gztable (
    Gzghnum varchar(20) NOT NULL,
    Gzgzlb varchar(50) NULL,
    Gzksbz varchar(50) NULL,
    Gzkhyh varchar(100) NULL,
    Gzgzzh varchar(50) NULL,
    Gzylh varchar(50) NULL,
    Gzybh varchar(50) NULL,
    Gsyh varchar(50) NULL,
    Gzsyh varchar(50) NULL,
    Gzgjjh varchar(50) NULL,
    Gjbr varchar(20) NULL,
    Gtime varchar(20) NULL
)
GO

-- Departments. num is a three-digit text ('001'); DutyNum lists EmpDutytable.Num values, each
-- followed by a comma ("1,2,"), pasted into IN(...) by AddPart, EmpForm and KpiXj.
CREATE TABLE Parttable (
    num char(10) NOT NULL PRIMARY KEY,
    Part varchar(50) NULL,
    DutyNum varchar(100) NULL,
    Eidter varchar(20) NULL
)
GO

-- Positions. DutySate = 1: in use.
CREATE TABLE EmpDutytable (
    Num int NOT NULL PRIMARY KEY,
    DutyName varchar(50) NULL,
    DutyRole varchar(20) NULL,
    DutyLevel varchar(20) NULL,
    DutyLy varchar(20) NULL,
    DutySate int NULL DEFAULT 1,
    Editer varchar(20) NULL
)
GO

-- Companies (the 单位 pick lists).
CREATE TABLE Agetable (
    strname varchar(50) NOT NULL
)
GO

-- Users. Pword = Util.StringToMD5Hash(password) (32 lowercase hex digits); strinfo = the rights
-- codes and "公司-部门num" entries, each followed by a comma.
CREATE TABLE Menbertable (
    Mname char(20) NOT NULL PRIMARY KEY,
    Pword varchar(100) NOT NULL,
    qianx char(20) NULL,
    role int NULL DEFAULT 0,
    strinfo varchar(300) NOT NULL DEFAULT ''
)
GO

-- Account applications (sy_add).
CREATE TABLE sy_table (
    uname varchar(50) NOT NULL,
    pwd varchar(50) NULL,
    com_name varchar(50) NULL,
    c_name varchar(50) NULL,
    email varchar(50) NULL,
    logintime varchar(50) NULL,
    lasttime varchar(50) NULL,
    flag int NULL DEFAULT 0,
    role int NULL DEFAULT 0,
    r_values varchar(100) NULL
)
GO

-- Rewards and penalties (also written JCtable). Jccfrq is the 奖惩日期 text the form shows,
-- Jccxrq may hold "0". DdFarForm's tree filters this table on Dcom/Dxbm and Kbm: those columns
-- are here so that the query runs (nothing fills them).
CREATE TABLE Jctable (
    Jcnum varchar(20) NOT NULL,
    Jcname varchar(50) NULL,
    Jcom varchar(50) NULL,
    Jcbm varchar(50) NULL,
    Jclx varchar(20) NULL,
    Jcjb varchar(20) NULL,
    Jczt varchar(20) NULL,
    Jcjlje decimal(18,2) NULL DEFAULT 0,
    Jccfje decimal(18,2) NULL DEFAULT 0,
    Jccfrq varchar(50) NULL,
    Jccxrq varchar(50) NULL,
    Jcnr varchar(500) NULL,
    Jcyy varchar(500) NULL,
    Jccxyy varchar(500) NULL,
    Jcpzbm varchar(50) NULL,
    Jcpzr varchar(50) NULL,
    Jctime varchar(50) NULL,
    Jtime varchar(50) NULL,
    Jqxnum int NULL DEFAULT 0,
    Dcom varchar(50) NULL,
    Dxbm varchar(50) NULL,
    Kbm varchar(50) NULL
)
GO

-- Transfers (调动). The job number column is spelled dghnum in DdFarForm's SQL (the entity
-- spells it Dghnmu). Dygzt is the record key: DdFarForm deletes by (Dygzt, dghnum) and opens
-- DdForm with it, proc_Updatedd finds the row by it.
CREATE TABLE Ddtable (
    Dghnum varchar(20) NOT NULL,
    Dname varchar(50) NULL,
    Dcom varchar(50) NULL,
    Dydsj varchar(20) NULL,
    Dxgs varchar(50) NULL,
    Dxbm varchar(50) NULL,
    Dxbmgw varchar(50) NULL,
    Dxgwjb varchar(50) NULL,
    Dxgzdj varchar(50) NULL,
    Dgs varchar(50) NULL,
    Dbm varchar(50) NULL,
    Dbmgw varchar(50) NULL,
    Dgwjb varchar(50) NULL,
    Dgzdj varchar(50) NULL,
    Dtdyy varchar(500) NULL,
    Djbr varchar(50) NULL,
    Dygzt varchar(50) NULL,
    Dbzxx varchar(500) NULL,
    Dtime varchar(50) NULL,
    Dqxnum int NULL DEFAULT 0
)
GO

-- Contracts.
CREATE TABLE Httable (
    hnum varchar(50) NOT NULL,
    hcname varchar(50) NULL,
    hgh varchar(20) NULL,
    hname varchar(50) NULL,
    hbm varchar(50) NULL,
    hlx varchar(50) NULL,
    htime varchar(50) NULL,
    hsyks varchar(50) NULL,
    hsyje varchar(50) NULL,
    hhtks varchar(50) NULL,
    hhtjs varchar(50) NULL,
    hhtzt varchar(50) NULL,
    hhtnx int NULL DEFAULT 0,
    hetime varchar(50) NULL,
    heyy varchar(500) NULL,
    hbz varchar(500) NULL,
    hjbr varchar(50) NULL,
    hntime varchar(50) NULL
)
GO

-- Overtime applications.
CREATE TABLE Jbtable (
    title varchar(100) NULL,
    ghnum varchar(20) NULL,
    bm varchar(50) NULL,
    sqtime varchar(50) NULL,
    sqpeo varchar(50) NULL,
    sqzw varchar(50) NULL,
    time1 varchar(50) NULL,
    time2 varchar(50) NULL,
    jblj varchar(50) NULL,
    bxlj varchar(50) NULL,
    wbxjl varchar(50) NULL,
    wbxyy varchar(500) NULL,
    xmjl varchar(50) NULL,
    zjl varchar(50) NULL,
    jbr varchar(50) NULL,
    cztime varchar(50) NULL,
    yxx varchar(50) NULL
)
GO

-- Leave applications.
CREATE TABLE Qjtable (
    qghnum varchar(20) NULL,
    qname varchar(50) NULL,
    qbm varchar(50) NULL,
    qzw varchar(50) NULL,
    qlx varchar(50) NULL,
    qyy varchar(500) NULL,
    qday varchar(20) NULL,
    qtime1 varchar(50) NULL,
    qtime2 varchar(50) NULL,
    qsqr varchar(50) NULL,
    qxmjl varchar(50) NULL,
    qxzjl varchar(50) NULL,
    qzjl varchar(50) NULL,
    qwtsj varchar(50) NULL,
    qwtr varchar(50) NULL,
    qdlr varchar(50) NULL,
    qjbr varchar(50) NULL,
    qtime varchar(50) NULL
)
GO

-- Professional titles.
CREATE TABLE Zctable (
    Zcgh varchar(20) NULL,
    Zcname varchar(50) NULL,
    Zcbm varchar(50) NULL,
    Zcsysj varchar(50) NULL,
    Zcjb varchar(50) NULL,
    Zcpsbm varchar(50) NULL,
    Zczsbh varchar(50) NULL,
    Zcfzbm varchar(50) NULL,
    Zckssj varchar(50) NULL,
    Zcjssj varchar(50) NULL,
    Zcbz varchar(500) NULL,
    Zcjbr varchar(50) NULL,
    Zctime varchar(50) NULL
)
GO

-- Evaluations (员工评定).
CREATE TABLE Kptable (
    Knum varchar(20) NOT NULL,
    Kname varchar(50) NULL,
    Kpcom varchar(50) NULL,
    Kbm varchar(50) NULL,
    Kkpxm varchar(100) NULL,
    Kkpnr varchar(500) NULL,
    Kkpjg varchar(100) NULL,
    Kkpdj varchar(50) NULL,
    Kkpfs varchar(50) NULL,
    Kkpr varchar(50) NULL,
    Kkprq varchar(50) NULL,
    Kbz varchar(500) NULL,
    Kpjbr varchar(50) NULL,
    Kptime varchar(50) NULL,
    Kqxnum int NULL DEFAULT 0
)
GO

-- Attendance marks (name, symbol).
CREATE TABLE Bjtable (
    mingc varchar(50) NULL,
    biaoj varchar(50) NULL
)
GO

-- Monthly attendance totals, one row per (Kqnum, Ktime1 'yyyy-MM'); day counts are float.
CREATE TABLE Kqtable (
    Kqnum varchar(50) NOT NULL,
    Kqname varchar(50) NULL,
    Kqbm varchar(50) NULL,
    Kqcqts float NULL DEFAULT 0,
    Kqbjts float NULL DEFAULT 0,
    Kqsjts float NULL DEFAULT 0,
    Kqkgts float NULL DEFAULT 0,
    Kqjbts float NULL DEFAULT 0,
    Kqtxts float NULL DEFAULT 0,
    Kqcd float NULL DEFAULT 0,
    Kqzt float NULL DEFAULT 0,
    Kqnj float NULL DEFAULT 0,
    Kqhj float NULL DEFAULT 0,
    Kqcj float NULL DEFAULT 0,
    Kqgsj float NULL DEFAULT 0,
    Kqfdjq float NULL DEFAULT 0,
    Kqwyj float NULL DEFAULT 0,
    Kqxxts float NULL DEFAULT 0,
    Kqccts float NULL DEFAULT 0,
    Kqbgwc float NULL DEFAULT 0,
    Ktime1 varchar(10) NULL,
    Ktime2 varchar(20) NULL,
    Kjbr varchar(50) NULL,
    Kqrq varchar(50) NULL
)
GO

-- Daily attendance sheet, one row per (knum, ktime 'yyyy-MM'), a day code in k<day>. TatolForm
-- builds "k" + the day of Timetable.kdatetime, which is "k07" for a zero-padded day, so
-- k01..k09 are here too; the sheet reads k1..k31.
CREATE TABLE KDetialtable (
    knum varchar(50) NOT NULL,
    kname varchar(50) NULL,
    kpart varchar(50) NULL,
    ktime varchar(50) NULL,
    k1 varchar(50) NULL,
    k2 varchar(50) NULL,
    k3 varchar(50) NULL,
    k4 varchar(50) NULL,
    k5 varchar(50) NULL,
    k6 varchar(50) NULL,
    k7 varchar(50) NULL,
    k8 varchar(50) NULL,
    k9 varchar(50) NULL,
    k10 varchar(50) NULL,
    k11 varchar(50) NULL,
    k12 varchar(50) NULL,
    k13 varchar(50) NULL,
    k14 varchar(50) NULL,
    k15 varchar(50) NULL,
    k16 varchar(50) NULL,
    k17 varchar(50) NULL,
    k18 varchar(50) NULL,
    k19 varchar(50) NULL,
    k20 varchar(50) NULL,
    k21 varchar(50) NULL,
    k22 varchar(50) NULL,
    k23 varchar(50) NULL,
    k24 varchar(50) NULL,
    k25 varchar(50) NULL,
    k26 varchar(50) NULL,
    k27 varchar(50) NULL,
    k28 varchar(50) NULL,
    k29 varchar(50) NULL,
    k30 varchar(50) NULL,
    k31 varchar(50) NULL,
    k01 varchar(50) NULL,
    k02 varchar(50) NULL,
    k03 varchar(50) NULL,
    k04 varchar(50) NULL,
    k05 varchar(50) NULL,
    k06 varchar(50) NULL,
    k07 varchar(50) NULL,
    k08 varchar(50) NULL,
    k09 varchar(50) NULL,
    jbr varchar(50) NULL,
    jtime varchar(50) NULL
)
GO

-- One month's sheet (TatolForm.getTableOne), laid out like KDetialtable.
CREATE TABLE OneMonthtable (
    knum varchar(50) NOT NULL,
    kname varchar(50) NULL,
    kpart varchar(50) NULL,
    ktime varchar(50) NULL,
    k1 varchar(50) NULL,
    k2 varchar(50) NULL,
    k3 varchar(50) NULL,
    k4 varchar(50) NULL,
    k5 varchar(50) NULL,
    k6 varchar(50) NULL,
    k7 varchar(50) NULL,
    k8 varchar(50) NULL,
    k9 varchar(50) NULL,
    k10 varchar(50) NULL,
    k11 varchar(50) NULL,
    k12 varchar(50) NULL,
    k13 varchar(50) NULL,
    k14 varchar(50) NULL,
    k15 varchar(50) NULL,
    k16 varchar(50) NULL,
    k17 varchar(50) NULL,
    k18 varchar(50) NULL,
    k19 varchar(50) NULL,
    k20 varchar(50) NULL,
    k21 varchar(50) NULL,
    k22 varchar(50) NULL,
    k23 varchar(50) NULL,
    k24 varchar(50) NULL,
    k25 varchar(50) NULL,
    k26 varchar(50) NULL,
    k27 varchar(50) NULL,
    k28 varchar(50) NULL,
    k29 varchar(50) NULL,
    k30 varchar(50) NULL,
    k31 varchar(50) NULL
)
GO

-- Clock punches: kname = employee name, part = department, partment = the month 'yyyy-MM',
-- kdatetime = the day 'yyyy-MM-dd', timesw/timexw = clock-in/clock-out times, jtime = the day
-- again as text (Ygjxkh compares it with 'yyyy-MM-dd' and takes left(jtime,4)).
CREATE TABLE Timetable (
    id int IDENTITY(1,1) PRIMARY KEY,
    num varchar(50) NULL,
    kname varchar(50) NULL,
    part varchar(50) NULL,
    partment varchar(50) NULL,
    kdatetime varchar(50) NULL,
    timesw varchar(50) NULL,
    timexw varchar(50) NULL,
    jtime varchar(50) NULL
)
GO

-- Attendance settings, a single row (TatolForm reads Rows[0]): work start and end times,
-- ckgong = minutes late still counted as late (L), zaot = minutes early still counted as
-- leaving early (EL); chit and zkgong are kept for the settings screen.
CREATE TABLE SZtable (
    stime varchar(20) NULL,
    xtime varchar(20) NULL,
    chit int NULL DEFAULT 0,
    ckgong int NULL DEFAULT 0,
    zaot int NULL DEFAULT 0,
    zkgong int NULL DEFAULT 0
)
GO

-- Timed work.
CREATE TABLE RTimetable (
    num char(20) NOT NULL,
    kname char(20) NULL,
    partment char(20) NULL,
    kdatetime char(20) NULL,
    timesw datetime NULL,
    timexw datetime NULL,
    total int NULL DEFAULT 0,
    price decimal(18,2) NULL DEFAULT 0,
    totalp decimal(18,2) NULL DEFAULT 0,
    jbr char(20) NULL,
    jtime char(20) NULL
)
GO

-- Piece work (columns as proc_insertjjdata names them).
CREATE TABLE RThingtable (
    num char(20) NOT NULL,
    ninfo varchar(50) NULL,
    bm char(20) NULL,
    gx char(20) NULL,
    wtype varchar(50) NULL,
    wwage decimal(18,2) NULL DEFAULT 0,
    unit nvarchar(50) NULL,
    total decimal(18,2) NULL DEFAULT 0,
    bz varchar(1000) NULL,
    jbr nvarchar(50) NULL,
    time char(20) NULL
)
GO

-- Monthly pay, one row per (Wnum, moneytime 'yyyy-MM'). Deductions and insurance are stored
-- as NewWage computes them (negative). xm1..xm10 are spare pay items (GZRusetFrm).
CREATE TABLE Gzinfotable (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Wdjnum char(20) NULL,
    Wnum char(20) NOT NULL,
    Wname char(20) NULL,
    Wbm char(20) NULL,
    Wjbgz decimal(18,2) NULL DEFAULT 0,
    Wcq decimal(18,2) NULL DEFAULT 0,
    Wcd decimal(18,2) NULL DEFAULT 0,
    Wzt decimal(18,2) NULL DEFAULT 0,
    Wsj decimal(18,2) NULL DEFAULT 0,
    Wbj decimal(18,2) NULL DEFAULT 0,
    Wkg decimal(18,2) NULL DEFAULT 0,
    Wjb decimal(18,2) NULL DEFAULT 0,
    Wxmjj decimal(18,2) NULL DEFAULT 0,
    Wgwjt decimal(18,2) NULL DEFAULT 0,
    Wjxgz decimal(18,2) NULL DEFAULT 0,
    Wjsgz decimal(18,2) NULL DEFAULT 0,
    Wjjgz decimal(18,2) NULL DEFAULT 0,
    Wcb decimal(18,2) NULL DEFAULT 0,
    Wzfbz decimal(18,2) NULL DEFAULT 0,
    Wjtbz decimal(18,2) NULL DEFAULT 0,
    Wthbz decimal(18,2) NULL DEFAULT 0,
    Wqtbt decimal(18,2) NULL DEFAULT 0,
    Wyfhj decimal(18,2) NULL DEFAULT 0,
    Wgrsds decimal(18,2) NULL DEFAULT 0,
    Wylj decimal(18,2) NULL DEFAULT 0,
    Wybj decimal(18,2) NULL DEFAULT 0,
    Wsyj decimal(18,2) NULL DEFAULT 0,
    Wsbj decimal(18,2) NULL DEFAULT 0,
    Wgjj decimal(18,2) NULL DEFAULT 0,
    Wsyjj decimal(18,2) NULL DEFAULT 0,
    Wtqyj decimal(18,2) NULL DEFAULT 0,
    Wkfgz decimal(18,2) NULL DEFAULT 0,
    Wsjff decimal(18,2) NULL DEFAULT 0,
    Wgzlb char(20) NULL,
    moneytime varchar(50) NOT NULL,
    Wjbr char(20) NULL,
    Wtime datetime NULL DEFAULT (getdate()),
    xm1 decimal(18,2) NULL DEFAULT 0,
    xm2 decimal(18,2) NULL DEFAULT 0,
    xm3 decimal(18,2) NULL DEFAULT 0,
    xm4 decimal(18,2) NULL DEFAULT 0,
    xm5 decimal(18,2) NULL DEFAULT 0,
    xm6 decimal(18,2) NULL DEFAULT 0,
    xm7 decimal(18,2) NULL DEFAULT 0,
    xm8 decimal(18,2) NULL DEFAULT 0,
    xm9 decimal(18,2) NULL DEFAULT 0,
    xm10 decimal(18,2) NULL DEFAULT 0
)
GO

-- Pay report of an account set. GzTotalFrm's yearly reports sum every column after the six key
-- columns, so those come first; GzxmAdd reads the item columns from syscolumns and takes them as
-- xm1..xm59 in the order of their names as text (xm1, xm10 .. xm19, xm2, ...), so they follow in
-- that order.
CREATE TABLE Temp_table (
    id int IDENTITY(1,1) PRIMARY KEY,
    strgh varchar(20) NULL,
    strname varchar(50) NULL,
    strpart varchar(50) NULL,
    strdate varchar(20) NULL,
    strnum varchar(20) NULL,
    xm1 decimal(18,2) NULL DEFAULT 0,
    xm10 decimal(18,2) NULL DEFAULT 0,
    xm11 decimal(18,2) NULL DEFAULT 0,
    xm12 decimal(18,2) NULL DEFAULT 0,
    xm13 decimal(18,2) NULL DEFAULT 0,
    xm14 decimal(18,2) NULL DEFAULT 0,
    xm15 decimal(18,2) NULL DEFAULT 0,
    xm16 decimal(18,2) NULL DEFAULT 0,
    xm17 decimal(18,2) NULL DEFAULT 0,
    xm18 decimal(18,2) NULL DEFAULT 0,
    xm19 decimal(18,2) NULL DEFAULT 0,
    xm2 decimal(18,2) NULL DEFAULT 0,
    xm20 decimal(18,2) NULL DEFAULT 0,
    xm21 decimal(18,2) NULL DEFAULT 0,
    xm22 decimal(18,2) NULL DEFAULT 0,
    xm23 decimal(18,2) NULL DEFAULT 0,
    xm24 decimal(18,2) NULL DEFAULT 0,
    xm25 decimal(18,2) NULL DEFAULT 0,
    xm26 decimal(18,2) NULL DEFAULT 0,
    xm27 decimal(18,2) NULL DEFAULT 0,
    xm28 decimal(18,2) NULL DEFAULT 0,
    xm29 decimal(18,2) NULL DEFAULT 0,
    xm3 decimal(18,2) NULL DEFAULT 0,
    xm30 decimal(18,2) NULL DEFAULT 0,
    xm31 decimal(18,2) NULL DEFAULT 0,
    xm32 decimal(18,2) NULL DEFAULT 0,
    xm33 decimal(18,2) NULL DEFAULT 0,
    xm34 decimal(18,2) NULL DEFAULT 0,
    xm35 decimal(18,2) NULL DEFAULT 0,
    xm36 decimal(18,2) NULL DEFAULT 0,
    xm37 decimal(18,2) NULL DEFAULT 0,
    xm38 decimal(18,2) NULL DEFAULT 0,
    xm39 decimal(18,2) NULL DEFAULT 0,
    xm4 decimal(18,2) NULL DEFAULT 0,
    xm40 decimal(18,2) NULL DEFAULT 0,
    xm41 decimal(18,2) NULL DEFAULT 0,
    xm42 decimal(18,2) NULL DEFAULT 0,
    xm43 decimal(18,2) NULL DEFAULT 0,
    xm44 decimal(18,2) NULL DEFAULT 0,
    xm45 decimal(18,2) NULL DEFAULT 0,
    xm46 decimal(18,2) NULL DEFAULT 0,
    xm47 decimal(18,2) NULL DEFAULT 0,
    xm48 decimal(18,2) NULL DEFAULT 0,
    xm49 decimal(18,2) NULL DEFAULT 0,
    xm5 decimal(18,2) NULL DEFAULT 0,
    xm50 decimal(18,2) NULL DEFAULT 0,
    xm51 decimal(18,2) NULL DEFAULT 0,
    xm52 decimal(18,2) NULL DEFAULT 0,
    xm53 decimal(18,2) NULL DEFAULT 0,
    xm54 decimal(18,2) NULL DEFAULT 0,
    xm55 decimal(18,2) NULL DEFAULT 0,
    xm56 decimal(18,2) NULL DEFAULT 0,
    xm57 decimal(18,2) NULL DEFAULT 0,
    xm58 decimal(18,2) NULL DEFAULT 0,
    xm59 decimal(18,2) NULL DEFAULT 0,
    xm6 decimal(18,2) NULL DEFAULT 0,
    xm60 decimal(18,2) NULL DEFAULT 0,
    xm7 decimal(18,2) NULL DEFAULT 0,
    xm8 decimal(18,2) NULL DEFAULT 0,
    xm9 decimal(18,2) NULL DEFAULT 0
)
GO

-- Pay items shown in GZRusetFrm: zd = display name, xm = Gzinfotable column.
CREATE TABLE xmflagtable (
    id int IDENTITY(1,1) PRIMARY KEY,
    zd varchar(50) NULL,
    xm varchar(50) NULL
)
GO

-- Allowance standards (SelectJBGZandSbInfo set 1; NewWage matches mcname exactly).
CREATE TABLE Othertable (
    id int IDENTITY(1,1) PRIMARY KEY,
    mcname varchar(50) NOT NULL,
    omoney decimal(18,2) NULL DEFAULT 0
)
GO

-- Income tax bands: TaxRate in percent, RemoveNum = quick deduction.
CREATE TABLE Taxtable (
    TaxLevel int NOT NULL PRIMARY KEY,
    MinTax decimal(18,2) NULL DEFAULT 0,
    MaxTax decimal(18,2) NULL DEFAULT 0,
    TaxRate int NULL DEFAULT 0,
    RemoveNum decimal(18,2) NULL DEFAULT 0,
    Editer varchar(50) NULL
)
GO

-- Social insurance per employee: rate (kjbl, percent) and base (jfjs) of 养老 Yl, 医疗 Yb,
-- 失业 Sy, 工伤 Gs, 生育 Sc, 公积金 Gjj.
CREATE TABLE SbInfotable (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Gonghao char(20) NOT NULL,
    Ylkjbl decimal(18,2) NULL DEFAULT 0,
    Yljfjs decimal(18,2) NULL DEFAULT 0,
    Ybkjbl decimal(18,2) NULL DEFAULT 0,
    Ybjfjs decimal(18,2) NULL DEFAULT 0,
    Sykjbl decimal(18,2) NULL DEFAULT 0,
    Syjfjs decimal(18,2) NULL DEFAULT 0,
    Gskjbl decimal(18,2) NULL DEFAULT 0,
    Gsjfjs decimal(18,2) NULL DEFAULT 0,
    Sckjbl decimal(18,2) NULL DEFAULT 0,
    Scjfjs decimal(18,2) NULL DEFAULT 0,
    Gjjkjbl decimal(18,2) NULL DEFAULT 0,
    Gjjjfjs decimal(18,2) NULL DEFAULT 0,
    Jxjs decimal(18,2) NULL DEFAULT 0,
    Editer nvarchar(50) NULL
)
GO

-- Allowances per employee.
CREATE TABLE ElseBztable (
    id int IDENTITY(1,1) PRIMARY KEY,
    Gongh char(20) NOT NULL,
    Ename nvarchar(50) NULL,
    Zfbz decimal(18,2) NULL DEFAULT 0,
    Wcbz decimal(18,2) NULL DEFAULT 0,
    Jtbz decimal(18,2) NULL DEFAULT 0,
    Thbz decimal(18,2) NULL DEFAULT 0,
    Ccbz decimal(18,2) NULL DEFAULT 0,
    Flbz decimal(18,2) NULL DEFAULT 0,
    Qtbt decimal(18,2) NULL DEFAULT 0,
    Editer varchar(50) NULL,
    EidtTime datetime NULL DEFAULT (getdate())
)
GO

-- Pay account sets (帐套).
CREATE TABLE CntToConvertable (
    Num varchar(20) NOT NULL PRIMARY KEY,
    Name varchar(50) NULL
)
GO

-- Pay items of an account set (strnum = CntToConvertable.Num); strflag = the Temp_table column,
-- '' while unset; visible 1/0.
CREATE TABLE Formulatable (
    id int IDENTITY(1,1) PRIMARY KEY,
    num varchar(20) NOT NULL,
    strnum varchar(20) NULL,
    strname varchar(50) NULL,
    strflag varchar(20) NULL DEFAULT '',
    strtype varchar(50) NULL,
    strdcmdgs int NULL DEFAULT 0,
    strSwtype varchar(20) NULL,
    strchi varchar(1000) NULL,
    streng varchar(1000) NULL,
    strcsz decimal(18,2) NULL DEFAULT 0,
    visible int NULL DEFAULT 1
)
GO

-- Closing flags (结账) per account set and month.
CREATE TABLE flag_table (
    strnum varchar(20) NOT NULL,
    stryear varchar(20) NULL,
    strmonth varchar(20) NULL,
    strflag varchar(50) NULL
)
GO

-- KPIs. Num is a three-digit text; DutyName holds KpiDutytable.Num (KPIList joins on it).
CREATE TABLE KPItable (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Num varchar(20) NOT NULL,
    DutyName varchar(50) NULL,
    KpiName nvarchar(200) NULL,
    KpiQz int NULL DEFAULT 0,
    Mbz varchar(200) NULL,
    Type varchar(50) NULL,
    Memo varchar(200) NULL,
    Editer varchar(20) NULL,
    PartNum varchar(20) NULL,
    DutyNum varchar(20) NULL,
    KpiDy varchar(300) NULL,
    Tzz varchar(50) NULL,
    KpiJfxz varchar(300) NULL,
    KpiSjzq varchar(20) NULL,
    KRA varchar(50) NULL,
    Jsgs varchar(300) NULL
)
GO

-- Appraised positions: one row per employee (Enum) of a position and review type (KhType
-- 月考/季考/半年考/年考); Name is the category name KPIList shows.
CREATE TABLE KpiDutytable (
    id int IDENTITY(1,1) PRIMARY KEY,
    Num varchar(20) NOT NULL,
    Name varchar(50) NULL,
    DutyNum varchar(20) NULL,
    DutyName varchar(20) NULL,
    PartNum varchar(20) NULL,
    PartName varchar(20) NULL,
    Gwrs int NULL DEFAULT 0,
    Gwpgfs decimal(18,2) NULL DEFAULT 0,
    TopDuty varchar(20) NULL,
    PartXs decimal(18,2) NULL DEFAULT 0,
    KhType varchar(20) NULL,
    Enum varchar(50) NULL,
    Editer varchar(20) NULL
)
GO

-- KPI scores of one appraisal.
CREATE TABLE JxKhKpitable (
    KhNum varchar(20) NULL,
    Num varchar(20) NULL,
    Khxm varchar(500) NULL,
    Khdf decimal(18,2) NULL DEFAULT 0,
    KhJg varchar(20) NULL
)
GO

-- Performance appraisals; Jxfj = File_stream.strid of the attached document, MonthID =
-- 'yyyy', 'yyyy-MM', 'yyyy-第N季度', 'yyyy-上半年'/'yyyy-下半年'.
CREATE TABLE JxProjecttable (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Pjtbh nvarchar(20) NOT NULL,
    PjtName nvarchar(50) NULL,
    StartTime varchar(20) NULL,
    EndTime varchar(50) NULL,
    Gongh char(20) NULL,
    Ename varchar(50) NULL,
    PartName varchar(50) NULL,
    Cql varchar(20) NULL,
    Jbjx decimal(18,2) NULL DEFAULT 0,
    Gwmc varchar(50) NULL,
    Gwpg decimal(18,2) NULL DEFAULT 0,
    Bmxs decimal(18,2) NULL DEFAULT 0,
    Grkhxs decimal(18,2) NULL DEFAULT 0,
    Jxgz decimal(18,2) NULL DEFAULT 0,
    Khr varchar(50) NULL,
    PjtType varchar(20) NULL,
    MonthID varchar(20) NULL,
    Editer varchar(20) NULL,
    Jxfj varchar(300) NULL,
    Khdf decimal(18,2) NULL DEFAULT 0,
    Zwjs varchar(20) NULL
)
GO

-- Manager appraisals.
CREATE TABLE GlzJxtable (
    KhBh nvarchar(20) NOT NULL,
    ProjectName varchar(50) NULL,
    ProjectType varchar(20) NULL,
    Gongh char(20) NULL,
    Name varchar(20) NULL,
    Score decimal(18,2) NULL DEFAULT 0,
    Jxgz decimal(18,2) NULL DEFAULT 0,
    Cql varchar(20) NULL,
    PartName varchar(20) NULL,
    Gwmc varchar(20) NULL,
    Gwpg decimal(18,2) NULL DEFAULT 0,
    Gwxs decimal(18,2) NULL DEFAULT 0,
    Jbjx decimal(18,2) NULL DEFAULT 0,
    Jlr varchar(20) NULL,
    JlrZw varchar(20) NULL,
    Editer varchar(20) NULL,
    MonthId varchar(20) NULL,
    StartTime varchar(20) NULL,
    EndTime varchar(20) NULL,
    Khdf varchar(20) NULL,
    Jxwd varchar(300) NULL
)
GO

-- Stored documents (also written File_Stream): fileflag 2 = 人事文件 (FileFrm), 3 = appraisal
-- documents (Jxkhwd).
CREATE TABLE File_stream (
    strid varchar(50) NOT NULL,
    filename varchar(50) NULL,
    filetype varchar(50) NULL,
    filepath varchar(100) NULL,
    FileStream image NULL,
    FileString ntext NULL,
    fileflag int NULL DEFAULT 0
)
GO

-- Documents of a department/position.
CREATE TABLE DocInfotable (
    Num int IDENTITY(1,1) PRIMARY KEY,
    DocName varchar(50) NULL,
    PartName varchar(20) NULL,
    DutyNum varchar(20) NULL,
    DocPath varchar(300) NULL,
    Eidter varchar(20) NULL
)
GO

-- Training categories: ParentNum '0' = top level, ClassId '001', '001001', ...
CREATE TABLE EmpPxTypetable (
    Num varchar(20) NOT NULL PRIMARY KEY,
    ParentNum varchar(20) NULL,
    TypeName varchar(20) NULL,
    ClassId varchar(20) NULL,
    ClassLevel int NULL DEFAULT 0,
    Description varchar(100) NULL
)
GO

-- Training plans; Planfj = File_stream.strid, PlanState 2 = approved.
CREATE TABLE EmpPxPlantable (
    Num varchar(20) NOT NULL PRIMARY KEY,
    PlanName varchar(50) NULL,
    Pxjg varchar(30) NULL,
    Pxrs int NULL DEFAULT 0,
    Pxfy decimal(18,2) NULL DEFAULT 0,
    PlanDis varchar(100) NULL,
    Planfj varchar(300) NULL,
    Zzr varchar(20) NULL,
    PxType varchar(20) NULL,
    PxKc varchar(300) NULL,
    Shr varchar(20) NULL,
    PlanState int NULL DEFAULT 0
)
GO

-- Leaders' opinions on a training plan.
CREATE TABLE EmpPxPlanYjtable (
    Num varchar(20) NOT NULL,
    Jhyj varchar(300) NULL,
    shstate varchar(20) NULL,
    shr varchar(20) NULL
)
GO

-- Training projects; PxKc = course numbers, each followed by a comma.
CREATE TABLE EmpPxProjecttable (
    id int IDENTITY(1,1) PRIMARY KEY,
    Num varchar(20) NOT NULL,
    Jhbh varchar(20) NULL,
    Typebh varchar(20) NULL,
    PxName varchar(50) NULL,
    Pxfy decimal(18,2) NULL DEFAULT 0,
    Pxsj varchar(20) NULL,
    Pxdx varchar(50) NULL,
    Pxrs int NULL DEFAULT 0,
    Jsjg varchar(50) NULL,
    Pxzq int NULL DEFAULT 0,
    Pxstate int NULL DEFAULT 0,
    PxStartDate varchar(20) NULL,
    PxEndDate varchar(20) NULL,
    Editer varchar(20) NULL,
    EditTime varchar(20) NULL,
    PxKc varchar(300) NULL,
    Pxjg varchar(30) NULL,
    Pxdd varchar(22) NULL,
    Khfs varchar(50) NULL
)
GO

-- Trainees of a project (Pnum = EmpPxProjecttable.Num); Zks = total course hours.
CREATE TABLE PxEmpstable (
    Wnum char(20) NOT NULL,
    Wname char(20) NULL,
    Wpart varchar(50) NULL,
    Pnum varchar(20) NOT NULL,
    PxName varchar(50) NULL,
    Kcmc varchar(300) NULL,
    Ksdf varchar(20) NULL,
    Pxjf decimal(18,2) NULL DEFAULT 0,
    Lrr varchar(20) NULL,
    Ydks int NULL DEFAULT 0,
    Sdks int NULL DEFAULT 0,
    Zks int NULL DEFAULT 0,
    Kscql decimal(18,2) NULL DEFAULT 0,
    InfoState int NULL DEFAULT 0,
    Editer varchar(20) NULL
)
GO

-- Courses; Pxfl = training category, Pnum = project.
CREATE TABLE Pxkctable (
    id int IDENTITY(1,1) PRIMARY KEY,
    Num varchar(20) NOT NULL,
    KcName varchar(50) NULL,
    Pxfl varchar(20) NULL,
    Kckhfs varchar(50) NULL,
    Kcfzr varchar(20) NULL,
    KcTime int NULL DEFAULT 0,
    Editer varchar(20) NULL,
    Pnum varchar(20) NULL
)
GO

-- Training summaries.
CREATE TABLE Pxzjtable (
    ZjNum varchar(20) NOT NULL,
    Pnum varchar(20) NULL,
    Pname varchar(50) NULL,
    Ename varchar(20) NULL,
    Wnum char(20) NULL,
    PartName varchar(20) NULL,
    Zjtitle varchar(20) NULL,
    ZjContent varchar(1000) NULL,
    ZjDoc varchar(50) NULL,
    ZJDate varchar(20) NULL
)
GO

-- Training surveys.
CREATE TABLE PxDytable (
    Num varchar(20) NOT NULL,
    Ename varchar(20) NULL,
    Enum varchar(20) NULL,
    Epart varchar(20) NULL,
    Pxpj varchar(20) NULL,
    Fzrpj varchar(20) NULL,
    Kcpj varchar(20) NULL,
    Jgpj varchar(20) NULL,
    Yjjy varchar(300) NULL,
    DyWj varchar(300) NULL,
    Editer varchar(20) NULL,
    PxNum varchar(20) NULL,
    PxName varchar(20) NULL
)
GO

-- Headhunters (猎头列表).
CREATE TABLE Lttableinfo (
    strnum varchar(50) NOT NULL PRIMARY KEY,
    strname varchar(100) NULL,
    strcname varchar(50) NULL,
    strtelep varchar(50) NULL,
    stremail varchar(200) NULL,
    strbz varchar(2000) NULL,
    strczr varchar(50) NULL,
    strtime varchar(50) NULL
)
GO

-- Posts of a department.
CREATE TABLE Zwtableinfo (
    strnum varchar(50) NOT NULL,
    strpart varchar(50) NULL,
    strzw varchar(50) NULL,
    strczr varchar(50) NULL,
    strtime varchar(50) NULL
)
GO

-- Yearly plans.
CREATE TABLE Yeartable (
    strnum varchar(50) NOT NULL PRIMARY KEY,
    strtitle varchar(100) NULL,
    stradd varchar(200) NULL,
    strtime varchar(100) NULL,
    strpeople varchar(100) NULL,
    strinpeo varchar(200) NULL,
    strmd varchar(200) NULL,
    strthing text NULL,
    strpath varchar(200) NULL,
    strczr varchar(50) NULL,
    strcztime varchar(50) NULL
)
GO

-- Recruitment: openings per department.
CREATE TABLE Z_BuMen (
    B_ID int IDENTITY(1,1) PRIMARY KEY,
    B_BuMenName varchar(50) NULL,
    B_ZhaoPinRenShu varchar(50) NULL,
    B_ZhiWei varchar(50) NULL
)
GO

-- Recruitment: candidates (Y_ID = Z_JianLi.JJID).
CREATE TABLE Z_YingPin (
    YH_ID int IDENTITY(1,1) PRIMARY KEY,
    Y_ID varchar(50) NOT NULL,
    YH_Name varchar(20) NULL,
    YH_Sex varchar(10) NULL,
    YH_ChuShengRiQi varchar(50) NULL,
    YH_XueLi varchar(50) NULL,
    YH_Telep varchar(50) NULL,
    YH_Email varchar(200) NULL,
    YH_Part varchar(50) NULL,
    YH_ZhiWi varchar(50) NULL,
    YH_JianLiLaiYuan varchar(50) NULL,
    YH_MianShiShiJian varchar(50) NULL,
    YH_DiErCi varchar(50) NULL,
    YH_DiSanCi varchar(50) NULL,
    YH_ShiFouChengGong varchar(50) NULL,
    YH_BeiZhu varchar(8000) NULL
)
GO

-- Recruitment: résumés.
CREATE TABLE Z_JianLi (
    JJID varchar(50) NOT NULL PRIMARY KEY,
    J_Name varchar(50) NULL,
    J_Sex varchar(10) NULL,
    J_Xueli varchar(50) NULL,
    J_Email varchar(200) NULL,
    J_DianHua varchar(50) NULL,
    J_JianLiNeiRong text NULL
)
GO

-- Recruitment: positions offered.
CREATE TABLE Z_ZhiWei (
    Z_ID int IDENTITY(1,1) PRIMARY KEY,
    zwid varchar(50) NOT NULL,
    Z_partment varchar(50) NULL,
    Z_GongZuoZhiZe varchar(50) NULL,
    Z_GongZuoZhiWei varchar(50) NULL,
    Z_GangWeiYaoQiu varchar(50) NULL,
    Z_JiNengYaoQiu varchar(50) NULL,
    Z_FuLiDaiYu varchar(50) NULL,
    Z_ZhaoPinZhuangTai varchar(50) NULL,
    Z_ZhaoPinRenShu varchar(50) NULL,
    Z_BeiZhu varchar(5000) NULL
)
GO

-- Assessment (测评) catalogue and its questions.
CREATE TABLE CpbhTable (
    num varchar(20) NOT NULL,
    cepingtable varchar(100) NULL
)
GO

CREATE TABLE CptiTable (
    num varchar(20) NOT NULL,
    cpti varchar(500) NULL
)
GO

-- Assessment results: one row per finished assessment (Cpxuanxiang writes, CepingList reads).
CREATE TABLE CpjgTable (
    Num varchar(20) NOT NULL,
    Cpnum varchar(20) NULL,
    Cpname varchar(100) NULL,
    Ename varchar(20) NULL,
    Tishu int NULL DEFAULT 0,
    Defen int NULL DEFAULT 0,
    CpDate varchar(20) NULL
)
GO

-- Target of Test_ADD.
CREATE TABLE Testtable (
    id int IDENTITY(1,1) PRIMARY KEY,
    Content image NULL
)
GO

-- ---------------------------------------------------------------------------------------------
-- 2. Seed rows for a first start
-- ---------------------------------------------------------------------------------------------

-- The company (the first unit of 单位设置) and its departments; the administrator's data scope names them.
INSERT INTO Agetable (strname) VALUES (N'总公司')
INSERT INTO Parttable (num, Part, DutyNum, Eidter) VALUES ('001', N'总经办', '', 'admin')
INSERT INTO Parttable (num, Part, DutyNum, Eidter) VALUES ('002', N'人事部', '', 'admin')
INSERT INTO Parttable (num, Part, DutyNum, Eidter) VALUES ('003', N'财务部', '', 'admin')
INSERT INTO Parttable (num, Part, DutyNum, Eidter) VALUES ('004', N'技术部', '', 'admin')
INSERT INTO Parttable (num, Part, DutyNum, Eidter) VALUES ('005', N'市场部', '', 'admin')
GO

-- The first login: admin / 123456 (Pword = Util.StringToMD5Hash("123456")), role 3 = the index
-- of 系统管理员 in Util.RoleList; strinfo holds every right code the program checks and the
-- seeded company-department pairs.
INSERT INTO Menbertable (Mname, Pword, qianx, role, strinfo) VALUES ('admin',
    'e10adc3949ba59abbe56e057f20f883e', N'系统管理员', 3,
    N'xtsz,tjsj,xgsj,scsj,cxsj,sjwh,sbcs,btcs,gzsc,jscs,jjcs,jssc,ptjx,gljx,kpisz,tjbb,prkq,lookkq,updatekq,readkq,jgfx,zhfx,lookpd,lookyd,lookjc,lookda,addpd,addyd,addjc,addda,ypcen,zwcen,peocen,pxjh,pxfl,pxlb,pxkc,pxyg,pxzj,总公司-001,总公司-002,总公司-003,总公司-004,总公司-005,')
GO

-- Attendance settings (TatolForm reads the single row): 08:30-17:30, 10 minutes' grace.
INSERT INTO SZtable (stime, xtime, chit, ckgong, zaot, zkgong) VALUES ('08:30', '17:30', 30, 10, 10, 30)
GO

-- One assessment for 员工测评 (PublicClass.TreeViewcp lists it with its questions by num); each
-- question is answered on Cpxuanxiang's scale, 完全不符合 = 1 point to 完全符合 = 5.
INSERT INTO CpbhTable (num, cepingtable) VALUES ('001', N'职业素质测评')
INSERT INTO CptiTable (num, cpti) VALUES ('001', N'我能按时完成分配给我的工作')
INSERT INTO CptiTable (num, cpti) VALUES ('001', N'我乐于与同事合作解决问题')
INSERT INTO CptiTable (num, cpti) VALUES ('001', N'我愿意学习新的知识和技能')
GO

-- Income tax bands above the 3500 threshold that NewWage deducts.
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (1, 0, 1500, 3, 0, 'admin')
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (2, 1500, 4500, 10, 105, 'admin')
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (3, 4500, 9000, 20, 555, 'admin')
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (4, 9000, 35000, 25, 1005, 'admin')
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (5, 35000, 55000, 30, 2755, 'admin')
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (6, 55000, 80000, 35, 5505, 'admin')
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer) VALUES (7, 80000, 9999999999, 45, 13505, 'admin')
GO

-- The allowances NewWage knows by name (amounts set on the 补贴参数 screen; 0.00 = not paid).
INSERT INTO Othertable (mcname, omoney) VALUES (N'住房补助/月', 0)
INSERT INTO Othertable (mcname, omoney) VALUES (N'午餐补助/天', 0)
INSERT INTO Othertable (mcname, omoney) VALUES (N'交通补助/月', 0)
INSERT INTO Othertable (mcname, omoney) VALUES (N'通话补助/月', 0)
GO

-- The pay items GZRusetFrm lists for a pay row: zd = the name its edit knows, xm = the Gzinfotable
-- column (the same names as the column captions below).
INSERT INTO xmflagtable (zd, xm) VALUES (N'出勤工资', 'Wcq')
INSERT INTO xmflagtable (zd, xm) VALUES (N'加班费', 'Wjb')
INSERT INTO xmflagtable (zd, xm) VALUES (N'迟到扣除', 'Wcd')
INSERT INTO xmflagtable (zd, xm) VALUES (N'早退扣除', 'Wzt')
INSERT INTO xmflagtable (zd, xm) VALUES (N'事假', 'Wsj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'病假', 'Wbj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'旷工扣除', 'Wkg')
INSERT INTO xmflagtable (zd, xm) VALUES (N'项目奖金', 'Wxmjj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'岗位津贴', 'Wgwjt')
INSERT INTO xmflagtable (zd, xm) VALUES (N'绩效工资', 'Wjxgz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'计件工资', 'Wjsgz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'计时工资', 'Wjjgz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'餐补', 'Wcb')
INSERT INTO xmflagtable (zd, xm) VALUES (N'住房补助', 'Wzfbz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'交通补助', 'Wjtbz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'通话补助', 'Wthbz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'其他补助', 'Wqtbt')
INSERT INTO xmflagtable (zd, xm) VALUES (N'养老保险', 'Wylj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'医疗保险', 'Wybj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'生育保险', 'Wsyj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'失业保险', 'Wsyjj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'公积金', 'Wgjj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'社保总额', 'Wsbj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'个人所得税', 'Wgrsds')
INSERT INTO xmflagtable (zd, xm) VALUES (N'提前预支', 'Wtqyj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'扣发工资', 'Wkfgz')
INSERT INTO xmflagtable (zd, xm) VALUES (N'应发合计', 'Wyfhj')
INSERT INTO xmflagtable (zd, xm) VALUES (N'实际发放', 'Wsjff')
GO

-- ---------------------------------------------------------------------------------------------
-- 3. Column captions of Gzinfotable (GzInfoShowSet lists them from syscolumns/sysproperties and
--    uses each as a column alias, so every column has one; 发放月份/工号/姓名 are its fixed ones)
-- ---------------------------------------------------------------------------------------------
EXEC sp_addextendedproperty N'MS_Description', N'序号', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'ID'
EXEC sp_addextendedproperty N'MS_Description', N'单据号', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wdjnum'
EXEC sp_addextendedproperty N'MS_Description', N'工号', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wnum'
EXEC sp_addextendedproperty N'MS_Description', N'姓名', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wname'
EXEC sp_addextendedproperty N'MS_Description', N'部门', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wbm'
EXEC sp_addextendedproperty N'MS_Description', N'基本工资', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjbgz'
EXEC sp_addextendedproperty N'MS_Description', N'出勤工资', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wcq'
EXEC sp_addextendedproperty N'MS_Description', N'迟到扣除', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wcd'
EXEC sp_addextendedproperty N'MS_Description', N'早退扣除', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wzt'
EXEC sp_addextendedproperty N'MS_Description', N'事假', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wsj'
EXEC sp_addextendedproperty N'MS_Description', N'病假', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wbj'
EXEC sp_addextendedproperty N'MS_Description', N'旷工扣除', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wkg'
EXEC sp_addextendedproperty N'MS_Description', N'加班费', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjb'
EXEC sp_addextendedproperty N'MS_Description', N'项目奖金', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wxmjj'
EXEC sp_addextendedproperty N'MS_Description', N'岗位津贴', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wgwjt'
EXEC sp_addextendedproperty N'MS_Description', N'绩效工资', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjxgz'
EXEC sp_addextendedproperty N'MS_Description', N'计件工资', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjsgz'
EXEC sp_addextendedproperty N'MS_Description', N'计时工资', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjjgz'
EXEC sp_addextendedproperty N'MS_Description', N'餐补', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wcb'
EXEC sp_addextendedproperty N'MS_Description', N'住房补助', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wzfbz'
EXEC sp_addextendedproperty N'MS_Description', N'交通补助', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjtbz'
EXEC sp_addextendedproperty N'MS_Description', N'通话补助', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wthbz'
EXEC sp_addextendedproperty N'MS_Description', N'其他补助', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wqtbt'
EXEC sp_addextendedproperty N'MS_Description', N'应发合计', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wyfhj'
EXEC sp_addextendedproperty N'MS_Description', N'个人所得税', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wgrsds'
EXEC sp_addextendedproperty N'MS_Description', N'养老保险', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wylj'
EXEC sp_addextendedproperty N'MS_Description', N'医疗保险', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wybj'
EXEC sp_addextendedproperty N'MS_Description', N'生育保险', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wsyj'
EXEC sp_addextendedproperty N'MS_Description', N'社保总额', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wsbj'
EXEC sp_addextendedproperty N'MS_Description', N'公积金', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wgjj'
EXEC sp_addextendedproperty N'MS_Description', N'失业保险', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wsyjj'
EXEC sp_addextendedproperty N'MS_Description', N'提前预支', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wtqyj'
EXEC sp_addextendedproperty N'MS_Description', N'扣发工资', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wkfgz'
EXEC sp_addextendedproperty N'MS_Description', N'实际发放', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wsjff'
EXEC sp_addextendedproperty N'MS_Description', N'工资类别', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wgzlb'
EXEC sp_addextendedproperty N'MS_Description', N'发放月份', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'moneytime'
EXEC sp_addextendedproperty N'MS_Description', N'经办人', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wjbr'
EXEC sp_addextendedproperty N'MS_Description', N'录入时间', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'Wtime'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目1', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm1'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目2', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm2'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目3', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm3'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目4', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm4'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目5', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm5'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目6', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm6'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目7', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm7'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目8', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm8'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目9', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm9'
EXEC sp_addextendedproperty N'MS_Description', N'扩展项目10', N'user', N'dbo', N'table', N'Gzinfotable', N'column', N'xm10'
GO

-- ---------------------------------------------------------------------------------------------
-- 4. Stored procedures. Callers that pass values without names (ExecuteDataInsert, ExistData,
--    SelectJctable, ...) run "exec proc @p0, @p1, ...": the parameters below are declared in
--    the order those callers pass the values.
-- ---------------------------------------------------------------------------------------------

-- 4.1 Account sets, pay items, closing flags ---------------------------------------------------

CREATE PROCEDURE CntToConvertable_ADD @Num varchar(20), @Name varchar(50)
AS
INSERT INTO CntToConvertable (Num, Name) VALUES (@Num, @Name)
GO

CREATE PROCEDURE CntToConvertable_Update @Num varchar(20), @Name varchar(50)
AS
UPDATE CntToConvertable SET Name = @Name WHERE Num = @Num
GO

CREATE PROCEDURE CntToConvertable_Delete @Num varchar(20)
AS
DELETE FROM CntToConvertable WHERE Num = @Num
GO

CREATE PROCEDURE Formulatable_ADD @num varchar(20), @strnum varchar(20), @strname varchar(50),
    @strflag varchar(20), @strtype varchar(50), @strdcmdgs int, @strSwtype varchar(20),
    @strchi varchar(1000), @streng varchar(1000), @strcsz decimal(18,2), @visible int
AS
INSERT INTO Formulatable (num, strnum, strname, strflag, strtype, strdcmdgs, strSwtype, strchi, streng, strcsz, visible)
VALUES (@num, @strnum, @strname, @strflag, @strtype, @strdcmdgs, @strSwtype, @strchi, @streng, @strcsz, @visible)
GO

CREATE PROCEDURE Formulatable_Update @num varchar(20), @strname varchar(50), @strflag varchar(20),
    @strtype varchar(50), @strdcmdgs int, @strSwtype varchar(20), @strchi varchar(1000),
    @streng varchar(1000), @strcsz decimal(18,2), @visible int
AS
UPDATE Formulatable SET strname = @strname, strflag = @strflag, strtype = @strtype, strdcmdgs = @strdcmdgs,
    strSwtype = @strSwtype, strchi = @strchi, streng = @streng, strcsz = @strcsz, visible = @visible
WHERE num = @num
GO

CREATE PROCEDURE Formulatable_Delete @num varchar(20)
AS
DELETE FROM Formulatable WHERE num = @num
GO

CREATE PROCEDURE Formulatable_DeleteByZtNum @strnum varchar(20)
AS
DELETE FROM Formulatable WHERE strnum = @strnum
GO

-- Checks a formula by evaluating it: an invalid expression raises an error. '' checks nothing.
CREATE PROCEDURE Formulatable_GsChkBySql @sql varchar(1000)
AS
IF len(@sql) > 0
    exec('select ' + @sql + ' as Val')
GO

-- 结账: stores the closing flag of an account set for one month.
CREATE PROCEDURE proc_jz @strnum varchar(20), @stryear varchar(20), @strmonth varchar(20), @strflag varchar(50)
AS
IF EXISTS (SELECT * FROM flag_table WHERE strnum = @strnum AND stryear = @stryear AND strmonth = @strmonth)
    UPDATE flag_table SET strflag = @strflag WHERE strnum = @strnum AND stryear = @stryear AND strmonth = @strmonth
ELSE
    INSERT INTO flag_table (strnum, stryear, strmonth, strflag) VALUES (@strnum, @stryear, @strmonth, @strflag)
GO

CREATE PROCEDURE proc_ztoperate @strflag varchar(50)
AS
SELECT strnum, stryear, strmonth, strflag FROM flag_table WHERE strflag = @strflag
GO

-- 计算总工资 (GzManagerFrom, before a report of the set opens): Temp_table holds the set being
-- reported alone, one row per pay row (employee and month) of account set @strnum; it fills the item
-- columns in the order the items were added: an input item (输入项, 继承上月项) takes its initial
-- value, a calculated item (计算项) its formula over the items before it (streng); tax items
-- keep 0.
CREATE PROCEDURE proc_total @strnum varchar(20)
AS
DECLARE @id int, @flag varchar(20), @type varchar(50), @eng varchar(1000), @csz decimal(18,2), @s varchar(2000)
DELETE FROM Temp_table
INSERT INTO Temp_table (strgh, strname, strpart, strdate, strnum)
SELECT rtrim(Wnum), rtrim(Wname), rtrim(Wbm), moneytime, @strnum FROM Gzinfotable
SELECT @id = min(id) FROM Formulatable WHERE strnum = @strnum AND strflag <> ''
WHILE @id IS NOT NULL
BEGIN
    SELECT @flag = strflag, @type = strtype, @eng = streng, @csz = strcsz FROM Formulatable WHERE id = @id
    SET @s = ''
    IF @type = '计算项' AND len(isnull(@eng, '')) > 0
        SET @s = 'update Temp_table set ' + @flag + ' = ' + @eng
    IF @type = '输入项' OR @type = '继承上月项'
        SET @s = 'update Temp_table set ' + @flag + ' = ' + cast(isnull(@csz, 0) as varchar(20))
    IF len(@s) > 0
        exec(@s + ' where strnum = ''' + replace(@strnum, '''', '''''') + '''')
    SELECT @id = min(id) FROM Formulatable WHERE strnum = @strnum AND strflag <> '' AND id > @id
END
GO

-- 4.2 Monthly pay ------------------------------------------------------------------------------

-- Two callers disagree: InsertGzInfoTable passes 28 values by position, Add 36 named values.
-- Only Add is reached (GZDFrm, GZRusetFrm), so this is Add's list.
CREATE PROCEDURE Gzinfotable_ADD @Wdjnum char(20), @Wnum char(20), @Wname char(20), @Wbm char(20),
    @Wjbgz decimal(18,2), @Wcq decimal(18,2), @Wcd decimal(18,2), @Wzt decimal(18,2), @Wsj decimal(18,2),
    @Wbj decimal(18,2), @Wkg decimal(18,2), @Wjb decimal(18,2), @Wxmjj decimal(18,2), @Wgwjt decimal(18,2),
    @Wjxgz decimal(18,2), @Wjsgz decimal(18,2), @Wjjgz decimal(18,2), @Wcb decimal(18,2), @Wzfbz decimal(18,2),
    @Wjtbz decimal(18,2), @Wthbz decimal(18,2), @Wqtbt decimal(18,2), @Wyfhj decimal(18,2), @Wgrsds decimal(18,2),
    @Wylj decimal(18,2), @Wybj decimal(18,2), @Wsyj decimal(18,2), @Wsbj decimal(18,2), @Wgjj decimal(18,2),
    @Wsyjj decimal(18,2), @Wtqyj decimal(18,2), @Wkfgz decimal(18,2), @Wsjff decimal(18,2),
    @Wgzlb char(20), @moneytime varchar(50), @Wjbr char(20)
AS
INSERT INTO Gzinfotable (Wdjnum, Wnum, Wname, Wbm, Wjbgz, Wcq, Wcd, Wzt, Wsj, Wbj, Wkg, Wjb, Wxmjj, Wgwjt,
    Wjxgz, Wjsgz, Wjjgz, Wcb, Wzfbz, Wjtbz, Wthbz, Wqtbt, Wyfhj, Wgrsds, Wylj, Wybj, Wsyj, Wsbj, Wgjj,
    Wsyjj, Wtqyj, Wkfgz, Wsjff, Wgzlb, moneytime, Wjbr)
VALUES (@Wdjnum, @Wnum, @Wname, @Wbm, @Wjbgz, @Wcq, @Wcd, @Wzt, @Wsj, @Wbj, @Wkg, @Wjb, @Wxmjj, @Wgwjt,
    @Wjxgz, @Wjsgz, @Wjjgz, @Wcb, @Wzfbz, @Wjtbz, @Wthbz, @Wqtbt, @Wyfhj, @Wgrsds, @Wylj, @Wybj, @Wsyj, @Wsbj, @Wgjj,
    @Wsyjj, @Wtqyj, @Wkfgz, @Wsjff, @Wgzlb, @moneytime, @Wjbr)
GO

-- One row per employee and month: the row of @Wnum in month @moneytime.
CREATE PROCEDURE Gzinfotable_Update @Wnum char(20),
    @Wjbgz decimal(18,2), @Wcq decimal(18,2), @Wcd decimal(18,2), @Wzt decimal(18,2), @Wsj decimal(18,2),
    @Wbj decimal(18,2), @Wkg decimal(18,2), @Wjb decimal(18,2), @Wxmjj decimal(18,2), @Wgwjt decimal(18,2),
    @Wjxgz decimal(18,2), @Wjsgz decimal(18,2), @Wjjgz decimal(18,2), @Wcb decimal(18,2), @Wzfbz decimal(18,2),
    @Wjtbz decimal(18,2), @Wthbz decimal(18,2), @Wqtbt decimal(18,2), @Wyfhj decimal(18,2), @Wgrsds decimal(18,2),
    @Wylj decimal(18,2), @Wybj decimal(18,2), @Wsyj decimal(18,2), @Wsbj decimal(18,2), @Wgjj decimal(18,2),
    @Wsyjj decimal(18,2), @Wtqyj decimal(18,2), @Wkfgz decimal(18,2), @Wsjff decimal(18,2),
    @Wgzlb char(20), @moneytime varchar(50), @Wjbr char(20)
AS
UPDATE Gzinfotable SET Wjbgz = @Wjbgz, Wcq = @Wcq, Wcd = @Wcd, Wzt = @Wzt, Wsj = @Wsj, Wbj = @Wbj,
    Wkg = @Wkg, Wjb = @Wjb, Wxmjj = @Wxmjj, Wgwjt = @Wgwjt, Wjxgz = @Wjxgz, Wjsgz = @Wjsgz, Wjjgz = @Wjjgz,
    Wcb = @Wcb, Wzfbz = @Wzfbz, Wjtbz = @Wjtbz, Wthbz = @Wthbz, Wqtbt = @Wqtbt, Wyfhj = @Wyfhj,
    Wgrsds = @Wgrsds, Wylj = @Wylj, Wybj = @Wybj, Wsyj = @Wsyj, Wsbj = @Wsbj, Wgjj = @Wgjj, Wsyjj = @Wsyjj,
    Wtqyj = @Wtqyj, Wkfgz = @Wkfgz, Wsjff = @Wsjff, Wgzlb = @Wgzlb, Wjbr = @Wjbr
WHERE Wnum = @Wnum AND moneytime = @moneytime
GO

-- @SqlVal is a SET list ("Wcq=100,Wjb=20").
CREATE PROCEDURE Gzinfotable_UpdateByGhAndTime @SqlVal varchar(300), @gh varchar(20), @time varchar(20)
AS
DECLARE @s varchar(1000)
SET @s = 'update Gzinfotable set ' + @SqlVal + ' where Wnum=''' + replace(@gh, '''', '''''')
    + ''' and moneytime=''' + replace(@time, '''', '''''') + ''''
exec(@s)
GO

CREATE PROCEDURE Gzinfotable_UpdateGzhj @yfhj decimal(18,2), @sfhj decimal(18,2), @kfhj decimal(18,2),
    @sbhj decimal(18,2), @gh varchar(20), @time varchar(20)
AS
UPDATE Gzinfotable SET Wyfhj = @yfhj, Wsjff = @sfhj, Wkfgz = @kfhj, Wsbj = @sbhj
WHERE Wnum = @gh AND moneytime = @time
GO

CREATE PROCEDURE Gzinfotable_Delete @gh varchar(20), @time varchar(20)
AS
DELETE FROM Gzinfotable WHERE Wnum = @gh AND moneytime = @time
GO

-- The figures NewWage.NewWageAction computes a month's pay from (employee @gh, month 'yyyy-MM'),
-- six result sets, always all six:
--   0 insurance rates (percent) and bases; 1 allowance standards; 2 attendance money of the
--   month; 3 tax bands, lowest first; 4 days attended (integer); 5 the base wage (one row).
-- Attendance money: a day's pay is DqJbgz / 21.75 (the month's working days Ygjxkh uses too);
-- cq = days attended, sj/kg/bj/jb = days of 事假/旷工/病假/加班, cd/zt = times late or left
-- early at an hour's pay (a day's / 8) each.
CREATE PROCEDURE SelectJBGZandSbInfo @gh varchar(20), @time varchar(20)
AS
SELECT Ylkjbl, Yljfjs, Ybkjbl, Ybjfjs, Sykjbl, Syjfjs, Gskjbl, Gsjfjs, Sckjbl, Scjfjs, Gjjkjbl, Gjjjfjs
FROM SbInfotable WHERE Gonghao = @gh
SELECT mcname, omoney FROM Othertable ORDER BY id
SELECT cast(round(e.DqJbgz * isnull(k.Kqcqts, 0) / 21.75, 2) as decimal(18,2)) as cq,
    cast(round(e.DqJbgz * isnull(k.Kqsjts, 0) / 21.75, 2) as decimal(18,2)) as sj,
    cast(round(e.DqJbgz * isnull(k.Kqkgts, 0) / 21.75, 2) as decimal(18,2)) as kg,
    cast(round(e.DqJbgz * isnull(k.Kqjbts, 0) / 21.75, 2) as decimal(18,2)) as jb,
    cast(round(e.DqJbgz * isnull(k.Kqcd, 0) / 174, 2) as decimal(18,2)) as cd,
    cast(round(e.DqJbgz * isnull(k.Kqzt, 0) / 174, 2) as decimal(18,2)) as zt,
    cast(round(e.DqJbgz * isnull(k.Kqbjts, 0) / 21.75, 2) as decimal(18,2)) as bj
FROM Kqtable k JOIN Epeotable e ON e.Gonghao = k.Kqnum
WHERE k.Kqnum = @gh AND k.Ktime1 = @time
SELECT MinTax as MinVal, MaxTax as MaxVal, TaxRate, RemoveNum FROM Taxtable ORDER BY MinTax
SELECT cast(isnull(Kqcqts, 0) as int) as Kqcqts FROM Kqtable WHERE Kqnum = @gh AND Ktime1 = @time
SELECT isnull(max(DqJbgz), 0) as DqJbgz FROM Epeotable WHERE Gonghao = @gh
GO

-- Yearly pay report (Gztj): set 0 = one row per employee paid in @year, sets 1-12 = Wsjff of
-- January..December, one row per employee in the order of set 0 (0 for a month without pay).
CREATE PROCEDURE GzinfotableBbhz @year varchar(10)
AS
SELECT rtrim(Wnum) as Wnum, rtrim(max(Wname)) as Wname, rtrim(max(Wbm)) as Wbm FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-01' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-02' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-03' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-04' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-05' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-06' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-07' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-08' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-09' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-10' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-11' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-12' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime LIKE @year + '-%' GROUP BY Wnum ORDER BY Wnum
GO

-- Quarterly report (第一季度): as GzinfotableBbhz for the employees paid in the quarter,
-- sets 1-3 = months 01..03.
CREATE PROCEDURE GzinfotableBbhz_Dyjd @year varchar(10)
AS
SELECT rtrim(Wnum) as Wnum, rtrim(max(Wname)) as Wname, rtrim(max(Wbm)) as Wbm FROM Gzinfotable
WHERE moneytime >= @year + '-01' AND moneytime <= @year + '-03' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-01' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-01' AND moneytime <= @year + '-03' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-02' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-01' AND moneytime <= @year + '-03' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-03' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-01' AND moneytime <= @year + '-03' GROUP BY Wnum ORDER BY Wnum
GO

-- Quarterly report (第二季度): as GzinfotableBbhz for the employees paid in the quarter,
-- sets 1-3 = months 04..06.
CREATE PROCEDURE GzinfotableBbhz_Derjd @year varchar(10)
AS
SELECT rtrim(Wnum) as Wnum, rtrim(max(Wname)) as Wname, rtrim(max(Wbm)) as Wbm FROM Gzinfotable
WHERE moneytime >= @year + '-04' AND moneytime <= @year + '-06' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-04' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-04' AND moneytime <= @year + '-06' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-05' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-04' AND moneytime <= @year + '-06' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-06' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-04' AND moneytime <= @year + '-06' GROUP BY Wnum ORDER BY Wnum
GO

-- Quarterly report (第三季度): as GzinfotableBbhz for the employees paid in the quarter,
-- sets 1-3 = months 07..09.
CREATE PROCEDURE GzinfotableBbhz_Dsjd @year varchar(10)
AS
SELECT rtrim(Wnum) as Wnum, rtrim(max(Wname)) as Wname, rtrim(max(Wbm)) as Wbm FROM Gzinfotable
WHERE moneytime >= @year + '-07' AND moneytime <= @year + '-09' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-07' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-07' AND moneytime <= @year + '-09' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-08' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-07' AND moneytime <= @year + '-09' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-09' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-07' AND moneytime <= @year + '-09' GROUP BY Wnum ORDER BY Wnum
GO

-- Quarterly report (第四季度): as GzinfotableBbhz for the employees paid in the quarter,
-- sets 1-3 = months 10..12.
CREATE PROCEDURE GzinfotableBbhz_Dsijd @year varchar(10)
AS
SELECT rtrim(Wnum) as Wnum, rtrim(max(Wname)) as Wname, rtrim(max(Wbm)) as Wbm FROM Gzinfotable
WHERE moneytime >= @year + '-10' AND moneytime <= @year + '-12' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-10' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-10' AND moneytime <= @year + '-12' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-11' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-10' AND moneytime <= @year + '-12' GROUP BY Wnum ORDER BY Wnum
SELECT sum(CASE WHEN moneytime = @year + '-12' THEN Wsjff ELSE 0 END) as Wsjff FROM Gzinfotable
WHERE moneytime >= @year + '-10' AND moneytime <= @year + '-12' GROUP BY Wnum ORDER BY Wnum
GO

-- 4.3 Employees ----------------------------------------------------------------------------------

-- The 66 values of epeooperate.InsertDataEpeotable, by position (the entity's Gzglb and Gzgzlb
-- are one property, so both columns get the same value). qxnum is not passed: default 0.
CREATE PROCEDURE proc_InsertEpeotable
    @Gonghao varchar(20), @Cardsfz varchar(50), @Ename varchar(50), @Ezjm varchar(50),
    @Epartm varchar(50), @Ecompany varchar(50), @Esex varchar(10), @Eminzu varchar(20),
    @Eclass varchar(50), @Ejg varchar(100), @Exjd varchar(200), @Ehyzk varchar(20),
    @Ezzmm varchar(50), @Edadz varchar(200), @Ebirth datetime, @Epwd varchar(50),
    @Egzcs varchar(100), @Etjtime datetime, @Etjjg varchar(100), @Eqq varchar(50),
    @Emsn varchar(100), @Eemail varchar(100), @Etelep varchar(50), @Ehtele varchar(50),
    @Egztele varchar(50), @Egzfj varchar(50), @Ejjtelep varchar(50), @Eqttx varchar(200),
    @Egrzy varchar(100), @Ebz varchar(500), @Gsxks datetime, @Gsxjs datetime, @Ghtks datetime,
    @Ghtjs datetime, @Gsyks datetime, @Gsyjs datetime, @Gzglb varchar(50), @Ghtlb varchar(50),
    @Gbmgw varchar(50), @Ggwjb varchar(50), @Gjszc varchar(50), @Gzcrq varchar(20),
    @Gygzt varchar(20), @Glzsj varchar(20), @Glzfs varchar(50), @Glzyy varchar(200),
    @Gzply varchar(100), @Gzgzlb varchar(50), @Gzksbz varchar(50), @Gzkhyh varchar(100),
    @Gzgzzh varchar(50), @Gzylh varchar(50), @Gzybh varchar(50), @Gsyh varchar(50),
    @Gzsyh varchar(50), @Gzgjjh varchar(50), @Ejbr varchar(20), @Etime varchar(20),
    @DqJbgz decimal(18,2), @Shebaosj datetime, @Shebaojs varchar(50), @Zhufangsj datetime,
    @Zhufangjs varchar(50), @Yiliaodw varchar(100), @YiliaoFw1 datetime, @YiliaoFw2 datetime
AS
INSERT INTO Epeotable (Gonghao, Cardsfz, Ename, Ezjm, Epartm, Ecompany, Esex, Eminzu, Eclass, Ejg, Exjd, Ehyzk, Ezzmm,
Edadz, Ebirth, Epwd, Egzcs, Etjtime, Etjjg, Eqq, Emsn, Eemail, Etelep, Ehtele, Egztele, Egzfj,
Ejjtelep, Eqttx, Egrzy, Ebz, Gsxks, Gsxjs, Ghtks, Ghtjs, Gsyks, Gsyjs, Gzglb, Ghtlb, Gbmgw, Ggwjb,
Gjszc, Gzcrq, Gygzt, Glzsj, Glzfs, Glzyy, Gzply, Gzgzlb, Gzksbz, Gzkhyh, Gzgzzh, Gzylh, Gzybh,
Gsyh, Gzsyh, Gzgjjh, Ejbr, Etime, DqJbgz, Shebaosj, Shebaojs, Zhufangsj, Zhufangjs, Yiliaodw,
YiliaoFw1, YiliaoFw2)
VALUES (@Gonghao, @Cardsfz, @Ename, @Ezjm, @Epartm, @Ecompany, @Esex, @Eminzu, @Eclass, @Ejg, @Exjd,
@Ehyzk, @Ezzmm, @Edadz, @Ebirth, @Epwd, @Egzcs, @Etjtime, @Etjjg, @Eqq, @Emsn, @Eemail, @Etelep,
@Ehtele, @Egztele, @Egzfj, @Ejjtelep, @Eqttx, @Egrzy, @Ebz, @Gsxks, @Gsxjs, @Ghtks, @Ghtjs, @Gsyks,
@Gsyjs, @Gzglb, @Ghtlb, @Gbmgw, @Ggwjb, @Gjszc, @Gzcrq, @Gygzt, @Glzsj, @Glzfs, @Glzyy, @Gzply,
@Gzgzlb, @Gzksbz, @Gzkhyh, @Gzgzzh, @Gzylh, @Gzybh, @Gsyh, @Gzsyh, @Gzgjjh, @Ejbr, @Etime, @DqJbgz,
@Shebaosj, @Shebaojs, @Zhufangsj, @Zhufangjs, @Yiliaodw, @YiliaoFw1, @YiliaoFw2)
GO

-- Same values as proc_InsertEpeotable; the row is the one of the first value (Gonghao).
CREATE PROCEDURE proc_UpdateEpeotable
    @Gonghao varchar(20), @Cardsfz varchar(50), @Ename varchar(50), @Ezjm varchar(50),
    @Epartm varchar(50), @Ecompany varchar(50), @Esex varchar(10), @Eminzu varchar(20),
    @Eclass varchar(50), @Ejg varchar(100), @Exjd varchar(200), @Ehyzk varchar(20),
    @Ezzmm varchar(50), @Edadz varchar(200), @Ebirth datetime, @Epwd varchar(50),
    @Egzcs varchar(100), @Etjtime datetime, @Etjjg varchar(100), @Eqq varchar(50),
    @Emsn varchar(100), @Eemail varchar(100), @Etelep varchar(50), @Ehtele varchar(50),
    @Egztele varchar(50), @Egzfj varchar(50), @Ejjtelep varchar(50), @Eqttx varchar(200),
    @Egrzy varchar(100), @Ebz varchar(500), @Gsxks datetime, @Gsxjs datetime, @Ghtks datetime,
    @Ghtjs datetime, @Gsyks datetime, @Gsyjs datetime, @Gzglb varchar(50), @Ghtlb varchar(50),
    @Gbmgw varchar(50), @Ggwjb varchar(50), @Gjszc varchar(50), @Gzcrq varchar(20),
    @Gygzt varchar(20), @Glzsj varchar(20), @Glzfs varchar(50), @Glzyy varchar(200),
    @Gzply varchar(100), @Gzgzlb varchar(50), @Gzksbz varchar(50), @Gzkhyh varchar(100),
    @Gzgzzh varchar(50), @Gzylh varchar(50), @Gzybh varchar(50), @Gsyh varchar(50),
    @Gzsyh varchar(50), @Gzgjjh varchar(50), @Ejbr varchar(20), @Etime varchar(20),
    @DqJbgz decimal(18,2), @Shebaosj datetime, @Shebaojs varchar(50), @Zhufangsj datetime,
    @Zhufangjs varchar(50), @Yiliaodw varchar(100), @YiliaoFw1 datetime, @YiliaoFw2 datetime
AS
UPDATE Epeotable SET Cardsfz = @Cardsfz, Ename = @Ename, Ezjm = @Ezjm, Epartm = @Epartm, Ecompany = @Ecompany,
    Esex = @Esex, Eminzu = @Eminzu, Eclass = @Eclass, Ejg = @Ejg, Exjd = @Exjd, Ehyzk = @Ehyzk,
    Ezzmm = @Ezzmm, Edadz = @Edadz, Ebirth = @Ebirth, Epwd = @Epwd, Egzcs = @Egzcs,
    Etjtime = @Etjtime, Etjjg = @Etjjg, Eqq = @Eqq, Emsn = @Emsn, Eemail = @Eemail,
    Etelep = @Etelep, Ehtele = @Ehtele, Egztele = @Egztele, Egzfj = @Egzfj, Ejjtelep = @Ejjtelep,
    Eqttx = @Eqttx, Egrzy = @Egrzy, Ebz = @Ebz, Gsxks = @Gsxks, Gsxjs = @Gsxjs, Ghtks = @Ghtks,
    Ghtjs = @Ghtjs, Gsyks = @Gsyks, Gsyjs = @Gsyjs, Gzglb = @Gzglb, Ghtlb = @Ghtlb, Gbmgw = @Gbmgw,
    Ggwjb = @Ggwjb, Gjszc = @Gjszc, Gzcrq = @Gzcrq, Gygzt = @Gygzt, Glzsj = @Glzsj, Glzfs = @Glzfs,
    Glzyy = @Glzyy, Gzply = @Gzply, Gzgzlb = @Gzgzlb, Gzksbz = @Gzksbz, Gzkhyh = @Gzkhyh,
    Gzgzzh = @Gzgzzh, Gzylh = @Gzylh, Gzybh = @Gzybh, Gsyh = @Gsyh, Gzsyh = @Gzsyh,
    Gzgjjh = @Gzgjjh, Ejbr = @Ejbr, Etime = @Etime, DqJbgz = @DqJbgz, Shebaosj = @Shebaosj,
    Shebaojs = @Shebaojs, Zhufangsj = @Zhufangsj, Zhufangjs = @Zhufangjs, Yiliaodw = @Yiliaodw,
    YiliaoFw1 = @YiliaoFw1, YiliaoFw2 = @YiliaoFw2
WHERE Gonghao = @Gonghao
GO

CREATE PROCEDURE proc_sepeogh @Gonghao varchar(20)
AS
SELECT * FROM Epeotable WHERE Gonghao = @Gonghao
GO

-- 特殊群人 (no caller yet): the employees of one category (Eclass) or status (Gygzt).
CREATE PROCEDURE proc_selecttepeo @str varchar(50)
AS
SELECT Gonghao as 工号, Ename as 姓名, Epartm as 部门, Esex as 性别, Eclass as 员工类别, Gygzt as 员工状态
FROM Epeotable WHERE Eclass = @str OR Gygzt = @str
GO

-- The whole employee row; EmpForm and JCForm read it by position (see Epeotable).
CREATE PROCEDURE proc_selectRead @Gonghao varchar(20)
AS
SELECT * FROM Epeotable WHERE Gonghao = @Gonghao
GO

-- 未读消息 (no caller yet): the employees whose birthday, contract end or probation end is
-- today, as TxFrm's reminders list them.
CREATE PROCEDURE proc_selectToRead
AS
SELECT Gonghao as 工号, Ename as 姓名, Epartm as 部门, Ecompany as 单位名称, Ebirth as 出生日期,
    Ghtjs as 合同结束, Gsyjs as 试用结束
FROM Epeotable
WHERE datediff(day, Ghtjs, getdate()) = 0 OR datediff(day, Gsyjs, getdate()) = 0
    OR (month(Ebirth) = month(getdate()) AND day(Ebirth) = day(getdate()))
GO

-- The highest job number first (EmpForm proposes it + 1); with no employee yet '1000', so the
-- first number proposed is 1001.
CREATE PROCEDURE proc_lastinfo
AS
IF EXISTS (SELECT * FROM Epeotable)
    SELECT TOP 1 Gonghao as gonghao FROM Epeotable ORDER BY len(Gonghao) DESC, Gonghao DESC
ELSE
    SELECT '1000' as gonghao
GO

-- The employee list (PeoLbFrom) for permission number @num: the rows whose qxnum is not above it.
CREATE PROCEDURE proc_selectepeo @num int
AS
SELECT Gonghao as 工号, Ename as 姓名, Epartm as 部门, Esex as 性别, Exjd as 现居地, Ehtele as 电话,
    Etelep as 手机, Ghtks as 入职时间, Gbmgw as 部门岗位, Ggwjb as 岗位级别, Gjszc as 技术职称,
    Gygzt as 员工状态
FROM Epeotable WHERE qxnum <= @num
GO

-- Ages of the employees in service (在职).
CREATE PROCEDURE proc_age
AS
UPDATE Epeotable SET age = datediff(year, Ebirth, getdate()) WHERE Gygzt = N'在职' AND Ebirth IS NOT NULL
GO

CREATE PROCEDURE proc_insertwork @Gghnum varchar(20), @Gsxks varchar(20), @Gsxjs varchar(20),
    @Ghtks varchar(20), @Ghtjs varchar(20), @Gsyks varchar(20), @Gsyjs varchar(20), @Gzglb varchar(50),
    @Ghtlb varchar(50), @Gbmgw varchar(50), @Ggwjb varchar(50), @Gjszc varchar(50), @Gzcrq varchar(20),
    @Gygzt varchar(20), @Glzsj varchar(20), @Glzfs varchar(50), @Glzyy varchar(200), @Gzply varchar(100),
    @Gjbr varchar(20), @Gtime varchar(20)
AS
INSERT INTO Eworktable (Gghnum, Gsxks, Gsxjs, Ghtks, Ghtjs, Gsyks, Gsyjs, Gzglb, Ghtlb, Gbmgw, Ggwjb,
    Gjszc, Gzcrq, Gygzt, Glzsj, Glzfs, Glzyy, Gzply, Gjbr, Gtime)
VALUES (@Gghnum, @Gsxks, @Gsxjs, @Ghtks, @Ghtjs, @Gsyks, @Gsyjs, @Gzglb, @Ghtlb, @Gbmgw, @Ggwjb,
    @Gjszc, @Gzcrq, @Gygzt, @Glzsj, @Glzfs, @Glzyy, @Gzply, @Gjbr, @Gtime)
GO

CREATE PROCEDURE proc_insertGz @Gzghnum varchar(20), @Gzgzlb varchar(50), @Gzksbz varchar(50),
    @Gzkhyh varchar(100), @Gzgzzh varchar(50), @Gzylh varchar(50), @Gzybh varchar(50), @Gsyh varchar(50),
    @Gzsyh varchar(50), @Gzgjjh varchar(50), @Gjbr varchar(20), @Gtime varchar(20)
AS
INSERT INTO Gztable (Gzghnum, Gzgzlb, Gzksbz, Gzkhyh, Gzgzzh, Gzylh, Gzybh, Gsyh, Gzsyh, Gzgjjh, Gjbr, Gtime)
VALUES (@Gzghnum, @Gzgzlb, @Gzksbz, @Gzkhyh, @Gzgzzh, @Gzylh, @Gzybh, @Gsyh, @Gzsyh, @Gzgjjh, @Gjbr, @Gtime)
GO

CREATE PROCEDURE proc_insertEstudytable @Lghnum varchar(20), @Lbyxx varchar(200), @Lbyrq varchar(20),
    @Lsxzy varchar(200), @Lxl varchar(20), @Lxw varchar(20)
AS
INSERT INTO Estudytable (Lghnum, Lbyxx, Lbyrq, Lsxzy, Lxl, Lxw) VALUES (@Lghnum, @Lbyxx, @Lbyrq, @Lsxzy, @Lxl, @Lxw)
GO

CREATE PROCEDURE proc_updatejy @Lghnum varchar(20), @Lbyxx varchar(200), @Lbyrq varchar(20),
    @Lsxzy varchar(200), @Lxl varchar(20), @Lxw varchar(20)
AS
UPDATE Estudytable SET Lbyxx = @Lbyxx, Lsxzy = @Lsxzy, Lxl = @Lxl, Lxw = @Lxw
WHERE Lghnum = @Lghnum AND Lbyrq = @Lbyrq
GO

-- 4.4 Departments, positions, documents ----------------------------------------------------------

CREATE PROCEDURE Parttable_ADD @num char(10), @Part varchar(50), @DutyNum varchar(100), @Eidter varchar(20)
AS
INSERT INTO Parttable (num, Part, DutyNum, Eidter) VALUES (@num, @Part, @DutyNum, @Eidter)
GO

CREATE PROCEDURE Parttable_Update @num char(10), @Part varchar(50), @DutyNum varchar(100), @Eidter varchar(20)
AS
UPDATE Parttable SET Part = @Part, DutyNum = @DutyNum, Eidter = @Eidter WHERE num = @num
GO

CREATE PROCEDURE EmpDutytable_ADD @Num int, @DutyName varchar(50), @DutyRole varchar(20),
    @DutyLevel varchar(20), @DutyLy varchar(20), @DutySate int, @Editer varchar(20)
AS
INSERT INTO EmpDutytable (Num, DutyName, DutyRole, DutyLevel, DutyLy, DutySate, Editer)
VALUES (@Num, @DutyName, @DutyRole, @DutyLevel, @DutyLy, @DutySate, @Editer)
GO

CREATE PROCEDURE EmpDutytable_Update @Num int, @DutyName varchar(50), @DutyLy varchar(20),
    @DutySate int, @Editer varchar(20)
AS
UPDATE EmpDutytable SET DutyName = @DutyName, DutyLy = @DutyLy, DutySate = @DutySate, Editer = @Editer
WHERE Num = @Num
GO

CREATE PROCEDURE EmpDutytable_Del @Num int
AS
DELETE FROM EmpDutytable WHERE Num = @Num
GO

CREATE PROCEDURE KpiDutytable_ADD @Num varchar(20), @DutyNum varchar(20), @DutyName varchar(20),
    @PartNum varchar(20), @PartName varchar(20), @Gwrs int, @Gwpgfs decimal(18,2), @TopDuty varchar(20),
    @PartXs decimal(18,2), @KhType varchar(20), @Enum varchar(20), @Editer varchar(20)
AS
-- Name (the category KPIList lists) starts as the position's name.
INSERT INTO KpiDutytable (Num, Name, DutyNum, DutyName, PartNum, PartName, Gwrs, Gwpgfs, TopDuty, PartXs, KhType, Enum, Editer)
VALUES (@Num, @DutyName, @DutyNum, @DutyName, @PartNum, @PartName, @Gwrs, @Gwpgfs, @TopDuty, @PartXs, @KhType, @Enum, @Editer)
GO

CREATE PROCEDURE KpiDutytable_Update @Num varchar(20), @DutyNum varchar(20), @DutyName varchar(20),
    @PartNum varchar(20), @PartName varchar(20), @Gwrs int, @Gwpgfs decimal(18,2), @TopDuty varchar(20),
    @PartXs decimal(18,2), @KhType varchar(20), @Enum varchar(50), @Editer varchar(20)
AS
UPDATE KpiDutytable SET DutyNum = @DutyNum, DutyName = @DutyName, PartNum = @PartNum, PartName = @PartName,
    Gwrs = @Gwrs, Gwpgfs = @Gwpgfs, TopDuty = @TopDuty, PartXs = @PartXs, KhType = @KhType, Enum = @Enum,
    Editer = @Editer
WHERE Num = @Num
GO

CREATE PROCEDURE KpiDutytable_Delete @Num varchar(20)
AS
DELETE FROM KpiDutytable WHERE Num = @Num
GO

CREATE PROCEDURE DocInfotable_ADD @DocName varchar(50), @PartName varchar(20), @DutyNum varchar(20),
    @DocPath varchar(300), @Eidter varchar(20)
AS
INSERT INTO DocInfotable (DocName, PartName, DutyNum, DocPath, Eidter) VALUES (@DocName, @PartName, @DutyNum, @DocPath, @Eidter)
GO

CREATE PROCEDURE DocInfotable_ByNum @Num varchar(20), @DocName varchar(50), @DocPath varchar(300), @Eidter varchar(20)
AS
UPDATE DocInfotable SET DocName = @DocName, DocPath = @DocPath, Eidter = @Eidter WHERE Num = @Num
GO

-- 4.5 KPI and performance appraisal --------------------------------------------------------------

CREATE PROCEDURE KPItable_ADD @DutyName varchar(50), @KpiName nvarchar(200), @KpiQz int, @Mbz varchar(200),
    @Type varchar(50), @Memo varchar(200), @Num varchar(20), @Editer varchar(20), @PartNum varchar(20),
    @DutyNum varchar(20), @KpiDy varchar(300), @Tzz varchar(50), @KpiJfxz varchar(300), @KpiSjzq varchar(20),
    @KRA varchar(50), @Jsgs varchar(300)
AS
INSERT INTO KPItable (DutyName, KpiName, KpiQz, Mbz, Type, Memo, Num, Editer, PartNum, DutyNum, KpiDy, Tzz,
    KpiJfxz, KpiSjzq, KRA, Jsgs)
VALUES (@DutyName, @KpiName, @KpiQz, @Mbz, @Type, @Memo, @Num, @Editer, @PartNum, @DutyNum, @KpiDy, @Tzz,
    @KpiJfxz, @KpiSjzq, @KRA, @Jsgs)
GO

CREATE PROCEDURE KPItable_Update @DutyName varchar(50), @KpiName nvarchar(200), @KpiQz int, @Mbz varchar(200),
    @Type varchar(50), @Memo varchar(200), @Num varchar(20), @Editer varchar(20), @PartNum varchar(20),
    @DutyNum varchar(20), @KpiDy varchar(300), @Tzz varchar(50), @KpiJfxz varchar(300), @KpiSjzq varchar(20),
    @KRA varchar(50), @Jsgs varchar(300)
AS
UPDATE KPItable SET DutyName = @DutyName, KpiName = @KpiName, KpiQz = @KpiQz, Mbz = @Mbz, Type = @Type,
    Memo = @Memo, Editer = @Editer, PartNum = @PartNum, DutyNum = @DutyNum, KpiDy = @KpiDy, Tzz = @Tzz,
    KpiJfxz = @KpiJfxz, KpiSjzq = @KpiSjzq, KRA = @KRA, Jsgs = @Jsgs
WHERE Num = @Num
GO

CREATE PROCEDURE KPItable_ADDShx @Num varchar(20), @DutyName varchar(20), @KpiName nvarchar(200),
    @KpiQz int, @Type varchar(50)
AS
INSERT INTO KPItable (Num, DutyName, KpiName, KpiQz, Type) VALUES (@Num, @DutyName, @KpiName, @KpiQz, @Type)
GO

CREATE PROCEDURE KPItable_UpdateByNum @Num varchar(20), @KpiName nvarchar(200), @KpiQz int,
    @Mbz varchar(200), @Memo varchar(200), @Editer varchar(20)
AS
UPDATE KPItable SET KpiName = @KpiName, KpiQz = @KpiQz, Mbz = @Mbz, Memo = @Memo, Editer = @Editer
WHERE Num = @Num
GO

-- The KPIs of a position in a department; KpiXj reads the grid by position 0-11 and hides 编号.
CREATE PROCEDURE KPItable_SelectByBmAndDuty @DutyNum varchar(20), @PartNum varchar(20)
AS
SELECT KpiName as KPI名称, KpiQz as 权重, KpiDy as KPI定义, Mbz as 目标值, Tzz as 挑战值,
    KpiJfxz as 标准分配, KpiSjzq as 数据周期, Type as 考核类型, KRA, Jsgs as 计算公式, Memo as 备注,
    Num as 编号
FROM KPItable WHERE DutyNum = @DutyNum AND PartNum = @PartNum ORDER BY Num
GO

-- For a position and review type: 0 the employees (Enum), 1 the position's figures, 2 its KPIs.
CREATE PROCEDURE Ygkh_ByTypeAndDuty @DutyNum varchar(20), @Type varchar(20)
AS
SELECT Enum FROM KpiDutytable WHERE DutyNum = @DutyNum AND KhType = @Type AND len(Enum) > 0
SELECT TOP 1 Gwpgfs, Gwrs, PartXs, TopDuty FROM KpiDutytable WHERE DutyNum = @DutyNum AND KhType = @Type
SELECT Num as 不显示, KRA, KpiName as KPI FROM KPItable WHERE DutyNum = @DutyNum AND Type = @Type ORDER BY Num
GO

CREATE PROCEDURE JxKhKpitable_ADD @KhNum varchar(20), @Num varchar(20), @Khxm varchar(500),
    @Khdf decimal(18,2), @KhJg varchar(20)
AS
INSERT INTO JxKhKpitable (KhNum, Num, Khxm, Khdf, KhJg) VALUES (@KhNum, @Num, @Khxm, @Khdf, @KhJg)
GO

CREATE PROCEDURE JxKhKpitable_Update @KhNum varchar(20), @Num varchar(20), @Khxm varchar(500),
    @Khdf decimal(18,2), @KhJg varchar(20)
AS
UPDATE JxKhKpitable SET Khxm = @Khxm, Khdf = @Khdf, KhJg = @KhJg WHERE KhNum = @KhNum AND Num = @Num
GO

CREATE PROCEDURE JxKhKpitable_Delete @Num int
AS
DELETE FROM JxKhKpitable WHERE Num = @Num
GO

CREATE PROCEDURE JxProjecttable_ADD @Pjtbh nvarchar(20), @PjtName nvarchar(50), @StartTime varchar(20),
    @EndTime varchar(50), @Gongh char(20), @Ename varchar(50), @PartName varchar(50), @Cql varchar(20),
    @Jbjx decimal(18,2), @Gwmc varchar(50), @Gwpg decimal(18,2), @Bmxs decimal(18,2), @Grkhxs decimal(18,2),
    @Jxgz decimal(18,2), @Khr varchar(50), @PjtType varchar(20), @MonthID varchar(20), @Editer varchar(20),
    @Jxfj varchar(300), @Khdf decimal(18,2), @Zwjs varchar(20)
AS
INSERT INTO JxProjecttable (Pjtbh, PjtName, StartTime, EndTime, Gongh, Ename, PartName, Cql, Jbjx, Gwmc, Gwpg,
    Bmxs, Grkhxs, Jxgz, Khr, PjtType, MonthID, Editer, Jxfj, Khdf, Zwjs)
VALUES (@Pjtbh, @PjtName, @StartTime, @EndTime, @Gongh, @Ename, @PartName, @Cql, @Jbjx, @Gwmc, @Gwpg,
    @Bmxs, @Grkhxs, @Jxgz, @Khr, @PjtType, @MonthID, @Editer, @Jxfj, @Khdf, @Zwjs)
GO

CREATE PROCEDURE JxProjecttable_Update @Pjtbh nvarchar(20), @PjtName nvarchar(50), @StartTime varchar(20),
    @EndTime varchar(50), @Gongh char(20), @Ename varchar(50), @PartName varchar(50), @Cql varchar(20),
    @Jbjx decimal(18,2), @Gwmc varchar(50), @Gwpg decimal(18,2), @Bmxs decimal(18,2), @Grkhxs decimal(18,2),
    @Jxgz decimal(18,2), @Khr varchar(50), @PjtType varchar(20), @MonthID varchar(20), @Editer varchar(20),
    @Jxfj varchar(300), @Khdf decimal(18,2), @Zwjs varchar(20)
AS
UPDATE JxProjecttable SET PjtName = @PjtName, StartTime = @StartTime, EndTime = @EndTime, Gongh = @Gongh,
    Ename = @Ename, PartName = @PartName, Cql = @Cql, Jbjx = @Jbjx, Gwmc = @Gwmc, Gwpg = @Gwpg, Bmxs = @Bmxs,
    Grkhxs = @Grkhxs, Jxgz = @Jxgz, Khr = @Khr, PjtType = @PjtType, MonthID = @MonthID, Editer = @Editer,
    Jxfj = @Jxfj, Khdf = @Khdf, Zwjs = @Zwjs
WHERE Pjtbh = @Pjtbh
GO

CREATE PROCEDURE JxProjecttable_UpdateFj @Pjtbh nvarchar(20), @Jxfj varchar(300)
AS
UPDATE JxProjecttable SET Jxfj = @Jxfj WHERE Pjtbh = @Pjtbh
GO

-- Two callers disagree: File_Stream.Update passes the seven File_stream values, AddDoc and
-- UpdateDoc (Jxkhwd) pass these ten. Only Jxkhwd is reached. AddDoc and UpdateDoc both call
-- this, so it updates the appraisal of that employee and period, or adds one when none exists.
CREATE PROCEDURE JxProjecttable_AddFj @Pjtbh nvarchar(20), @PjtType varchar(20), @PartName varchar(50),
    @Gongh char(20), @Ename varchar(50), @Zwjs varchar(20), @Gwmc varchar(50), @MonthID varchar(20),
    @Editer varchar(20), @Jxfj varchar(300)
AS
IF EXISTS (SELECT * FROM JxProjecttable WHERE Gongh = @Gongh AND MonthID = @MonthID)
    UPDATE JxProjecttable SET PjtType = @PjtType, PartName = @PartName, Ename = @Ename,
        Zwjs = @Zwjs, Gwmc = @Gwmc, Editer = @Editer, Jxfj = @Jxfj
    WHERE Gongh = @Gongh AND MonthID = @MonthID
ELSE
    INSERT INTO JxProjecttable (Pjtbh, PjtType, PartName, Gongh, Ename, Zwjs, Gwmc, MonthID, Editer, Jxfj)
    VALUES (@Pjtbh, @PjtType, @PartName, @Gongh, @Ename, @Zwjs, @Gwmc, @MonthID, @Editer, @Jxfj)
GO

CREATE PROCEDURE JxProjecttable_DelByNumAndTime @Gongh char(20), @MonthId varchar(20)
AS
DELETE FROM JxProjecttable WHERE Gongh = @Gongh AND MonthID = @MonthId
GO

CREATE PROCEDURE JxProjecttable_Delete @Jxfj varchar(300)
AS
DELETE FROM JxProjecttable WHERE Jxfj = @Jxfj
GO

CREATE PROCEDURE GlzJxtable_ADD @KhBh varchar(20), @ProjectName varchar(50), @ProjectType varchar(20),
    @Gongh char(20), @Name varchar(20), @Score decimal(18,2), @Jxgz decimal(18,2), @Cql varchar(20),
    @PartName varchar(20), @Gwmc varchar(20), @Gwpg decimal(18,2), @Gwxs decimal(18,2), @Jbjx decimal(18,2),
    @Jlr varchar(20), @Editer varchar(20), @MonthId varchar(20), @StartTime varchar(20), @EndTime varchar(20),
    @Khdf varchar(20), @Jxwd varchar(20)
AS
INSERT INTO GlzJxtable (KhBh, ProjectName, ProjectType, Gongh, Name, Score, Jxgz, Cql, PartName, Gwmc, Gwpg,
    Gwxs, Jbjx, Jlr, Editer, MonthId, StartTime, EndTime, Khdf, Jxwd)
VALUES (@KhBh, @ProjectName, @ProjectType, @Gongh, @Name, @Score, @Jxgz, @Cql, @PartName, @Gwmc, @Gwpg,
    @Gwxs, @Jbjx, @Jlr, @Editer, @MonthId, @StartTime, @EndTime, @Khdf, @Jxwd)
GO

CREATE PROCEDURE GlzJxtable_Update @KhBh varchar(20), @ProjectName varchar(50), @ProjectType varchar(20),
    @Gongh char(20), @Name varchar(20), @Score decimal(18,2), @Jxgz decimal(18,2), @Cql varchar(20),
    @PartName varchar(20), @Gwmc varchar(20), @Gwpg decimal(18,2), @Gwxs decimal(18,2), @Jbjx decimal(18,2),
    @Jlr varchar(20), @JlrZw varchar(20), @Editer varchar(20), @MonthId varchar(20), @StartTime varchar(20),
    @EndTime varchar(20), @Khdf varchar(20), @Jxwd varchar(20)
AS
UPDATE GlzJxtable SET ProjectName = @ProjectName, ProjectType = @ProjectType, Gongh = @Gongh, Name = @Name,
    Score = @Score, Jxgz = @Jxgz, Cql = @Cql, PartName = @PartName, Gwmc = @Gwmc, Gwpg = @Gwpg, Gwxs = @Gwxs,
    Jbjx = @Jbjx, Jlr = @Jlr, JlrZw = @JlrZw, Editer = @Editer, MonthId = @MonthId, StartTime = @StartTime,
    EndTime = @EndTime, Khdf = @Khdf, Jxwd = @Jxwd
WHERE KhBh = @KhBh
GO

CREATE PROCEDURE GlzJxtable_DelByNumAndTime @Gongh varchar(20), @MonthID varchar(20)
AS
DELETE FROM GlzJxtable WHERE Gongh = @Gongh AND MonthId = @MonthID
GO

CREATE PROCEDURE GlzJxtable_UpdateFj @KhBh nvarchar(20), @Jxwd varchar(300)
AS
UPDATE GlzJxtable SET Jxwd = @Jxwd WHERE KhBh = @KhBh
GO

-- 考评 (Kptable).
CREATE PROCEDURE proc_insertkp @Knum varchar(20), @Kname varchar(50), @Kpcom varchar(50), @Kbm varchar(50),
    @Kkpxm varchar(100), @Kkpnr varchar(500), @Kkpjg varchar(100), @Kkpdj varchar(50), @Kkpfs varchar(50),
    @Kkpr varchar(50), @Kkprq varchar(50), @Kbz varchar(500), @Kpjbr varchar(50), @Kptime varchar(50)
AS
INSERT INTO Kptable (Knum, Kname, Kpcom, Kbm, Kkpxm, Kkpnr, Kkpjg, Kkpdj, Kkpfs, Kkpr, Kkprq, Kbz, Kpjbr, Kptime)
VALUES (@Knum, @Kname, @Kpcom, @Kbm, @Kkpxm, @Kkpnr, @Kkpjg, @Kkpdj, @Kkpfs, @Kkpr, @Kkprq, @Kbz, @Kpjbr, @Kptime)
GO

-- The evaluation of employee @Knum on date @Kkprq.
CREATE PROCEDURE proc_updatekp @Knum varchar(20), @Kpcom varchar(50), @Kbm varchar(50), @Kkpxm varchar(100),
    @Kkpnr varchar(500), @Kkpjg varchar(100), @Kkpdj varchar(50), @Kkpfs varchar(50), @Kkpr varchar(50),
    @Kbz varchar(500), @Kpjbr varchar(50), @Kkprq varchar(50)
AS
UPDATE Kptable SET Kpcom = @Kpcom, Kbm = @Kbm, Kkpxm = @Kkpxm, Kkpnr = @Kkpnr, Kkpjg = @Kkpjg, Kkpdj = @Kkpdj,
    Kkpfs = @Kkpfs, Kkpr = @Kkpr, Kbz = @Kbz, Kpjbr = @Kpjbr
WHERE Knum = @Knum AND Kkprq = @Kkprq
GO

-- The evaluations of one employee, by job number or name.
CREATE PROCEDURE proc_selectkp @str varchar(50)
AS
SELECT Knum as 工号, Kname as 姓名, Kpcom as 公司, Kbm as 部门, Kkpxm as 考评项目, Kkpnr as 考评内容,
    Kkpjg as 考评结果, Kkpdj as 考评等级, Kkpfs as 考评分数, Kkpr as 考评人, Kkprq as 考评日期, Kbz as 备注
FROM Kptable WHERE Knum = @str OR Kname = @str
GO

CREATE PROCEDURE proc_selectkpall
AS
SELECT Knum as 工号, Kname as 姓名, Kpcom as 公司, Kbm as 部门, Kkpxm as 考评项目, Kkpnr as 考评内容,
    Kkpjg as 考评结果, Kkpdj as 考评等级, Kkpfs as 考评分数, Kkpr as 考评人, Kkprq as 考评日期, Kbz as 备注
FROM Kptable
GO

-- 4.6 Training ---------------------------------------------------------------------------------

CREATE PROCEDURE EmpPxTypetable_ADD @Num varchar(20), @ParentNum varchar(20), @TypeName varchar(20),
    @ClassId varchar(20), @ClassLevel int, @Description varchar(100)
AS
INSERT INTO EmpPxTypetable (Num, ParentNum, TypeName, ClassId, ClassLevel, Description)
VALUES (@Num, @ParentNum, @TypeName, @ClassId, @ClassLevel, @Description)
GO

CREATE PROCEDURE EmpPxTypetable_Update @Num varchar(20), @ParentNum varchar(20), @TypeName varchar(20),
    @ClassId varchar(20), @ClassLevel int, @Description varchar(100)
AS
UPDATE EmpPxTypetable SET ParentNum = @ParentNum, TypeName = @TypeName, ClassId = @ClassId,
    ClassLevel = @ClassLevel, Description = @Description
WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxTypetable_Delete @Num varchar(20)
AS
DELETE FROM EmpPxTypetable WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxPlantable_ADD @Num varchar(20), @PlanName varchar(50), @Pxjg varchar(30), @Pxrs int,
    @Pxfy decimal(18,2), @PlanDis varchar(100), @Planfj varchar(300), @Zzr varchar(20), @PxType varchar(20)
AS
INSERT INTO EmpPxPlantable (Num, PlanName, Pxjg, Pxrs, Pxfy, PlanDis, Planfj, Zzr, PxType)
VALUES (@Num, @PlanName, @Pxjg, @Pxrs, @Pxfy, @PlanDis, @Planfj, @Zzr, @PxType)
GO

-- Adds a course to plan @Num, creating the plan row when it does not exist yet.
CREATE PROCEDURE EmpPxPlantable_ADDOneKc @Num varchar(20), @PlanName varchar(50), @PxType varchar(20), @PxKc varchar(300)
AS
IF EXISTS (SELECT * FROM EmpPxPlantable WHERE Num = @Num)
    UPDATE EmpPxPlantable SET PxKc = isnull(PxKc, '') + @PxKc WHERE Num = @Num
ELSE
    INSERT INTO EmpPxPlantable (Num, PlanName, PxType, PxKc) VALUES (@Num, @PlanName, @PxType, @PxKc)
GO

CREATE PROCEDURE EmpPxPlantable_RemoveAllKcByNum @Num varchar(20)
AS
UPDATE EmpPxPlantable SET PxKc = '' WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxPlantable_UpdateKcByNum @Num varchar(20), @PxKc varchar(300)
AS
UPDATE EmpPxPlantable SET PxKc = @PxKc WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxPlantable_Update @Num varchar(20), @PlanName varchar(50), @Pxjg varchar(30), @Pxrs int,
    @Pxfy decimal(18,2), @PlanDis varchar(100), @Planfj varchar(300), @Zzr varchar(20), @PxType varchar(20)
AS
UPDATE EmpPxPlantable SET PlanName = @PlanName, Pxjg = @Pxjg, Pxrs = @Pxrs, Pxfy = @Pxfy, PlanDis = @PlanDis,
    Planfj = @Planfj, Zzr = @Zzr, PxType = @PxType
WHERE Num = @Num
GO

-- 审核 of a plan.
CREATE PROCEDURE EmpPxPlantable_ShByNum @Num varchar(20), @Shr varchar(20), @PlanState int
AS
UPDATE EmpPxPlantable SET Shr = @Shr, PlanState = @PlanState WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxPlantable_Delete @Num varchar(20)
AS
DELETE FROM EmpPxPlantable WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxPlanYjtable_ADD @Num varchar(20), @Jhyj varchar(300), @shstate varchar(20), @shr varchar(20)
AS
INSERT INTO EmpPxPlanYjtable (Num, Jhyj, shstate, shr) VALUES (@Num, @Jhyj, @shstate, @shr)
GO

CREATE PROCEDURE EmpPxProjecttable_ADD @Num varchar(20), @Jhbh varchar(20), @Typebh varchar(20),
    @PxName varchar(50), @Pxfy decimal(18,2), @Pxsj varchar(20), @Pxdx varchar(50), @Pxrs int, @Jsjg varchar(50),
    @Pxzq int, @Pxstate int, @PxStartDate varchar(20), @PxEndDate varchar(20), @Editer varchar(20),
    @EditTime varchar(20), @PxKc varchar(300), @Pxjg varchar(30), @Pxdd varchar(22)
AS
INSERT INTO EmpPxProjecttable (Num, Jhbh, Typebh, PxName, Pxfy, Pxsj, Pxdx, Pxrs, Jsjg, Pxzq, Pxstate,
    PxStartDate, PxEndDate, Editer, EditTime, PxKc, Pxjg, Pxdd)
VALUES (@Num, @Jhbh, @Typebh, @PxName, @Pxfy, @Pxsj, @Pxdx, @Pxrs, @Jsjg, @Pxzq, @Pxstate,
    @PxStartDate, @PxEndDate, @Editer, @EditTime, @PxKc, @Pxjg, @Pxdd)
GO

CREATE PROCEDURE EmpPxProjecttable_Update @Num varchar(20), @Jhbh varchar(20), @Typebh varchar(20),
    @PxName varchar(50), @Pxfy decimal(18,2), @Pxsj varchar(20), @Pxdx varchar(50), @Pxrs int, @Jsjg varchar(50),
    @Pxzq int, @Pxstate int, @PxStartDate varchar(20), @PxEndDate varchar(20)
AS
UPDATE EmpPxProjecttable SET Jhbh = @Jhbh, Typebh = @Typebh, PxName = @PxName, Pxfy = @Pxfy, Pxsj = @Pxsj,
    Pxdx = @Pxdx, Pxrs = @Pxrs, Jsjg = @Jsjg, Pxzq = @Pxzq, Pxstate = @Pxstate, PxStartDate = @PxStartDate,
    PxEndDate = @PxEndDate
WHERE Num = @Num
GO

-- Projects that ended before @date ('yyyy-MM-dd') become past projects (Pxstate 3, the state
-- PxxmList lists as 往期).
CREATE PROCEDURE EmpPxProjecttable_UpdateState @date varchar(20)
AS
UPDATE EmpPxProjecttable SET Pxstate = 3 WHERE PxEndDate < @date
GO

-- Projects that have started by @date and not ended are under way (Pxstate 1).
CREATE PROCEDURE EmpPxProjecttable_UpdateStateByStart @date varchar(20)
AS
UPDATE EmpPxProjecttable SET Pxstate = 1 WHERE PxStartDate <= @date AND PxEndDate >= @date
GO

CREATE PROCEDURE EmpPxProjecttable_UpdateByNum @Num varchar(20), @Pxrs int, @Pxzq int, @PxEndDate varchar(20),
    @Editer varchar(20), @Kc varchar(300)
AS
UPDATE EmpPxProjecttable SET Pxrs = @Pxrs, Pxzq = @Pxzq, PxEndDate = @PxEndDate, Editer = @Editer, PxKc = @Kc
WHERE Num = @Num
GO

CREATE PROCEDURE EmpPxProjecttable_Delete @Num varchar(20)
AS
DELETE FROM EmpPxProjecttable WHERE Num = @Num
GO

-- A project for AddEmpsAndKc: 0 the departments, 1 the project, 2 its course list, 3 its
-- trainees, 4 the fee per trainee (the project's Pxfy).
CREATE PROCEDURE SlectPxInfoByPxNum @PxNum varchar(20)
AS
SELECT Part FROM Parttable ORDER BY num
SELECT PxName, Num, PxEndDate, Typebh FROM EmpPxProjecttable WHERE Num = @PxNum
SELECT PxKc FROM EmpPxProjecttable WHERE Num = @PxNum AND len(PxKc) > 0
SELECT rtrim(Wname) as WName, rtrim(Wnum) as Wnum FROM PxEmpstable WHERE Pnum = @PxNum
SELECT Pxfy as Pxjf FROM EmpPxProjecttable WHERE Num = @PxNum
GO

CREATE PROCEDURE PxEmpstable_ADD @Wnum char(20), @Wname char(20), @Wpart varchar(50), @Pnum varchar(20),
    @PxName varchar(50), @Kcmc varchar(300), @Ksdf varchar(20), @Pxjf decimal(18,2), @Lrr varchar(20)
AS
INSERT INTO PxEmpstable (Wnum, Wname, Wpart, Pnum, PxName, Kcmc, Ksdf, Pxjf, Lrr)
VALUES (@Wnum, @Wname, @Wpart, @Pnum, @PxName, @Kcmc, @Ksdf, @Pxjf, @Lrr)
GO

CREATE PROCEDURE PxEmpstable_Update @Wnum char(20), @Wname char(20), @Wpart varchar(50), @Pnum varchar(20),
    @PxName varchar(50), @Kcmc varchar(300), @Ksdf varchar(20)
AS
UPDATE PxEmpstable SET Wname = @Wname, Wpart = @Wpart, PxName = @PxName, Kcmc = @Kcmc, Ksdf = @Ksdf
WHERE Wnum = @Wnum AND Pnum = @Pnum
GO

-- Both callers (AddEmpsAndKc, XjPx) go through PxEmpstable.UpdateKc(courses, project, hours):
-- the trainees of project @Pnum get course list @Kcmc and @zks hours.
CREATE PROCEDURE PxEmpstable_KcUpdate @Pnum varchar(20), @Kcmc varchar(300), @zks int
AS
UPDATE PxEmpstable SET Kcmc = @Kcmc, Zks = @zks WHERE Pnum = @Pnum
GO

-- 反馈 of one trainee.
CREATE PROCEDURE PxEmpstable_FkUpdate @Pnum varchar(20), @Wnum varchar(300), @Ydks int, @Sdks int,
    @Ksdf varchar(20), @Lrr varchar(20), @InfoState int
AS
UPDATE PxEmpstable SET Ydks = @Ydks, Sdks = @Sdks, Ksdf = @Ksdf, Lrr = @Lrr, InfoState = @InfoState
WHERE Pnum = @Pnum AND Wnum = @Wnum
GO

CREATE PROCEDURE PxEmpstable_Delete @Wnum varchar(20), @Pnum varchar(20)
AS
DELETE FROM PxEmpstable WHERE Wnum = @Wnum AND Pnum = @Pnum
GO

-- The callers remove every trainee of the project (移除全部 / cancelling a new project).
CREATE PROCEDURE PxEmpstable_DelNullInfo @Pnum varchar(20)
AS
DELETE FROM PxEmpstable WHERE Pnum = @Pnum
GO

CREATE PROCEDURE Pxkctable_ADD @Num varchar(20), @KcName varchar(50), @Pxfl varchar(20), @Kckhfs varchar(50),
    @Kcfzr varchar(20), @KcTime int, @Editer varchar(20)
AS
INSERT INTO Pxkctable (Num, KcName, Pxfl, Kckhfs, Kcfzr, KcTime, Editer)
VALUES (@Num, @KcName, @Pxfl, @Kckhfs, @Kcfzr, @KcTime, @Editer)
GO

CREATE PROCEDURE Pxkctable_Update @Num varchar(20), @KcName varchar(50), @Pxfl varchar(20), @Kckhfs varchar(50),
    @Kcfzr varchar(20), @KcTime int, @Editer varchar(20)
AS
UPDATE Pxkctable SET KcName = @KcName, Pxfl = @Pxfl, Kckhfs = @Kckhfs, Kcfzr = @Kcfzr, KcTime = @KcTime,
    Editer = @Editer
WHERE Num = @Num
GO

CREATE PROCEDURE Pxkctable_DelByNum @Num varchar(20)
AS
DELETE FROM Pxkctable WHERE Num = @Num
GO

-- The courses of project @num (Pxkctable.Pnum).
CREATE PROCEDURE Pxkctable_DelByPm @num varchar(20)
AS
DELETE FROM Pxkctable WHERE Pnum = @num
GO

CREATE PROCEDURE Pxzjtable_ADD @ZjNum varchar(20), @Pnum varchar(20), @Pname varchar(50), @Ename varchar(20),
    @Wnum char(20), @PartName varchar(20), @Zjtitle varchar(20), @ZjContent varchar(1000), @ZjDoc varchar(50),
    @ZJDate varchar(20)
AS
INSERT INTO Pxzjtable (ZjNum, Pnum, Pname, Ename, Wnum, PartName, Zjtitle, ZjContent, ZjDoc, ZJDate)
VALUES (@ZjNum, @Pnum, @Pname, @Ename, @Wnum, @PartName, @Zjtitle, @ZjContent, @ZjDoc, @ZJDate)
GO

CREATE PROCEDURE Pxzjtable_Update @ZjNum varchar(20), @Pnum varchar(20), @Pname varchar(50), @Ename varchar(20),
    @Wnum char(20), @PartName varchar(20), @Zjtitle varchar(20), @ZjContent varchar(1000), @ZjDoc varchar(50),
    @ZJDate varchar(20)
AS
UPDATE Pxzjtable SET Pnum = @Pnum, Pname = @Pname, Ename = @Ename, Wnum = @Wnum, PartName = @PartName,
    Zjtitle = @Zjtitle, ZjContent = @ZjContent, ZjDoc = @ZjDoc, ZJDate = @ZJDate
WHERE ZjNum = @ZjNum
GO

CREATE PROCEDURE PxDytable_ADD @Num varchar(20), @Ename varchar(20), @Enum varchar(20), @Epart varchar(20),
    @Pxpj varchar(20), @Fzrpj varchar(20), @Kcpj varchar(20), @Jgpj varchar(20), @Yjjy varchar(300),
    @DyWj varchar(300), @Editer varchar(20), @PxNum varchar(20), @PxName varchar(20)
AS
INSERT INTO PxDytable (Num, Ename, Enum, Epart, Pxpj, Fzrpj, Kcpj, Jgpj, Yjjy, DyWj, Editer, PxNum, PxName)
VALUES (@Num, @Ename, @Enum, @Epart, @Pxpj, @Fzrpj, @Kcpj, @Jgpj, @Yjjy, @DyWj, @Editer, @PxNum, @PxName)
GO

CREATE PROCEDURE proc_addTt @num varchar(50), @kname varchar(50), @part varchar(50), @partment varchar(50),
    @kdatetime varchar(50), @timesw varchar(50), @timexw varchar(50)
AS
INSERT INTO Timetable (num, kname, part, partment, kdatetime, timesw, timexw, jtime)
VALUES (@num, @kname, @part, @partment, @kdatetime, @timesw, @timexw, @kdatetime)
GO

CREATE PROCEDURE proc_updateTt @num varchar(50), @kname varchar(50), @part varchar(50), @partment varchar(50),
    @kdatetime varchar(50), @timesw varchar(50), @timexw varchar(50)
AS
UPDATE Timetable SET num = @num, part = @part, partment = @partment, timesw = @timesw, timexw = @timexw,
    jtime = @kdatetime
WHERE kname = @kname AND kdatetime = @kdatetime
GO

CREATE PROCEDURE proc_insertjsdata @num char(20), @kname char(20), @partment char(20), @kdatetime char(20),
    @timesw datetime, @timexw datetime, @total int, @price decimal(18,2), @totalp decimal(18,2), @jbr char(20),
    @jtime char(20)
AS
INSERT INTO RTimetable (num, kname, partment, kdatetime, timesw, timexw, total, price, totalp, jbr, jtime)
VALUES (@num, @kname, @partment, @kdatetime, @timesw, @timexw, @total, @price, @totalp, @jbr, @jtime)
GO

CREATE PROCEDURE proc_updatejsdata @num char(20), @kname char(20), @partment char(20), @kdatetime char(20),
    @timesw datetime, @timexw datetime, @total int, @price decimal(18,2), @totalp decimal(18,2), @jbr char(20),
    @jtime char(20)
AS
UPDATE RTimetable SET kname = @kname, partment = @partment, timesw = @timesw, timexw = @timexw, total = @total,
    price = @price, totalp = @totalp, jbr = @jbr, jtime = @jtime
WHERE num = @num AND kdatetime = @kdatetime
GO

CREATE PROCEDURE proc_insertjjdata @num char(20), @ninfo varchar(50), @bm char(20), @gx char(20),
    @wtype varchar(50), @wwage decimal(18,2), @unit varchar(50), @total decimal(18,2), @bz varchar(1000),
    @jbr nvarchar(50), @time char(20)
AS
INSERT INTO RThingtable (num, ninfo, bm, gx, wtype, wwage, unit, total, bz, jbr, time)
VALUES (@num, @ninfo, @bm, @gx, @wtype, @wwage, @unit, @total, @bz, @jbr, @time)
GO

CREATE PROCEDURE proc_updatejjdata @num char(20), @ninfo varchar(50), @bm char(20), @gx char(20),
    @wtype varchar(50), @wwage decimal(18,2), @unit nvarchar(50), @total decimal(18,2), @bz varchar(1000),
    @time char(20)
AS
UPDATE RThingtable SET ninfo = @ninfo, bm = @bm, gx = @gx, wtype = @wtype, wwage = @wwage, unit = @unit,
    total = @total, bz = @bz
WHERE num = @num AND time = @time
GO

CREATE PROCEDURE proc_deletejjdata @num char(20), @time char(20)
AS
DELETE FROM RThingtable WHERE num = @num AND time = @time
GO

-- 4.7 Attendance ------------------------------------------------------------------------------

-- Two callers disagree: InsertDataKqtable passes 24 values by position, Add 21 named ones
-- (TatolForm's recount after a day cell is edited); the last three take defaults so both fit.
CREATE PROCEDURE proc_insertkq @Kqnum varchar(50), @Kqname varchar(50), @Kqbm varchar(50),
    @Kqcqts float, @Kqbjts float, @Kqsjts float, @Kqkgts float, @Kqjbts float, @Kqtxts float, @Kqcd float,
    @Kqzt float, @Kqnj float, @Kqhj float, @Kqcj float, @Kqgsj float, @Kqfdjq float, @Kqwyj float,
    @Kqxxts float, @Kqccts float, @Kqbgwc float, @Ktime1 char(10),
    @Ktime2 varchar(20) = '', @Kjbr varchar(50) = '', @Kqrq varchar(50) = ''
AS
INSERT INTO Kqtable (Kqnum, Kqname, Kqbm, Kqcqts, Kqbjts, Kqsjts, Kqkgts, Kqjbts, Kqtxts, Kqcd, Kqzt, Kqnj,
    Kqhj, Kqcj, Kqgsj, Kqfdjq, Kqwyj, Kqxxts, Kqccts, Kqbgwc, Ktime1, Ktime2, Kjbr, Kqrq)
VALUES (@Kqnum, @Kqname, @Kqbm, @Kqcqts, @Kqbjts, @Kqsjts, @Kqkgts, @Kqjbts, @Kqtxts, @Kqcd, @Kqzt, @Kqnj,
    @Kqhj, @Kqcj, @Kqgsj, @Kqfdjq, @Kqwyj, @Kqxxts, @Kqccts, @Kqbgwc, rtrim(@Ktime1), @Ktime2, @Kjbr, @Kqrq)
GO

-- KqForm's only save: updates the month of @Kqnum, or adds it when there is none yet.
CREATE PROCEDURE proc_updatekq @Kqnum varchar(50), @Kqname varchar(50), @Kqbm varchar(50),
    @Kqcqts float, @Kqbjts float, @Kqsjts float, @Kqkgts float, @Kqjbts float, @Kqtxts float, @Kqcd float,
    @Kqzt float, @Kqnj float, @Kqhj float, @Kqcj float, @Kqgsj float, @Kqfdjq float, @Kqwyj float,
    @Kqxxts float, @Kqccts float, @Kqbgwc float, @Ktime1 char(10)
AS
IF EXISTS (SELECT * FROM Kqtable WHERE Kqnum = @Kqnum AND Ktime1 = @Ktime1)
    UPDATE Kqtable SET Kqname = @Kqname, Kqbm = @Kqbm, Kqcqts = @Kqcqts, Kqbjts = @Kqbjts, Kqsjts = @Kqsjts,
        Kqkgts = @Kqkgts, Kqjbts = @Kqjbts, Kqtxts = @Kqtxts, Kqcd = @Kqcd, Kqzt = @Kqzt, Kqnj = @Kqnj,
        Kqhj = @Kqhj, Kqcj = @Kqcj, Kqgsj = @Kqgsj, Kqfdjq = @Kqfdjq, Kqwyj = @Kqwyj, Kqxxts = @Kqxxts,
        Kqccts = @Kqccts, Kqbgwc = @Kqbgwc
    WHERE Kqnum = @Kqnum AND Ktime1 = @Ktime1
ELSE
    INSERT INTO Kqtable (Kqnum, Kqname, Kqbm, Kqcqts, Kqbjts, Kqsjts, Kqkgts, Kqjbts, Kqtxts, Kqcd, Kqzt, Kqnj,
        Kqhj, Kqcj, Kqgsj, Kqfdjq, Kqwyj, Kqxxts, Kqccts, Kqbgwc, Ktime1)
    VALUES (@Kqnum, @Kqname, @Kqbm, @Kqcqts, @Kqbjts, @Kqsjts, @Kqkgts, @Kqjbts, @Kqtxts, @Kqcd, @Kqzt, @Kqnj,
        @Kqhj, @Kqcj, @Kqgsj, @Kqfdjq, @Kqwyj, @Kqxxts, @Kqccts, @Kqbgwc, rtrim(@Ktime1))
GO

-- The day codes of one employee and month.
CREATE PROCEDURE proc_addkd @knum varchar(50), @kname varchar(50), @kpart varchar(50), @ktime varchar(50),
    @k1 varchar(50), @k2 varchar(50), @k3 varchar(50), @k4 varchar(50), @k5 varchar(50),
    @k6 varchar(50), @k7 varchar(50), @k8 varchar(50), @k9 varchar(50), @k10 varchar(50),
    @k11 varchar(50), @k12 varchar(50), @k13 varchar(50), @k14 varchar(50), @k15 varchar(50),
    @k16 varchar(50), @k17 varchar(50), @k18 varchar(50), @k19 varchar(50), @k20 varchar(50),
    @k21 varchar(50), @k22 varchar(50), @k23 varchar(50), @k24 varchar(50), @k25 varchar(50),
    @k26 varchar(50), @k27 varchar(50), @k28 varchar(50), @k29 varchar(50), @k30 varchar(50),
    @k31 varchar(50), @jbr varchar(50), @jtime varchar(50)
AS
INSERT INTO KDetialtable (knum, kname, kpart, ktime, k1, k2, k3, k4, k5, k6, k7, k8, k9, k10, k11, k12, k13, k14, k15, k16,
k17, k18, k19, k20, k21, k22, k23, k24, k25, k26, k27, k28, k29, k30, k31, jbr, jtime)
VALUES (@knum, @kname, @kpart, @ktime, @k1, @k2, @k3, @k4, @k5, @k6, @k7, @k8, @k9, @k10, @k11, @k12, @k13,
@k14, @k15, @k16, @k17, @k18, @k19, @k20, @k21, @k22, @k23, @k24, @k25, @k26, @k27, @k28, @k29,
@k30, @k31, @jbr, @jtime)
GO

CREATE PROCEDURE proc_updatekd @knum varchar(50), @kname varchar(50), @kpart varchar(50), @ktime varchar(50),
    @k1 varchar(50), @k2 varchar(50), @k3 varchar(50), @k4 varchar(50), @k5 varchar(50),
    @k6 varchar(50), @k7 varchar(50), @k8 varchar(50), @k9 varchar(50), @k10 varchar(50),
    @k11 varchar(50), @k12 varchar(50), @k13 varchar(50), @k14 varchar(50), @k15 varchar(50),
    @k16 varchar(50), @k17 varchar(50), @k18 varchar(50), @k19 varchar(50), @k20 varchar(50),
    @k21 varchar(50), @k22 varchar(50), @k23 varchar(50), @k24 varchar(50), @k25 varchar(50),
    @k26 varchar(50), @k27 varchar(50), @k28 varchar(50), @k29 varchar(50), @k30 varchar(50),
    @k31 varchar(50)
AS
UPDATE KDetialtable SET kname = @kname, kpart = @kpart, k1 = @k1, k2 = @k2, k3 = @k3, k4 = @k4, k5 = @k5, k6 = @k6,
    k7 = @k7, k8 = @k8, k9 = @k9, k10 = @k10, k11 = @k11, k12 = @k12, k13 = @k13, k14 = @k14,
    k15 = @k15, k16 = @k16, k17 = @k17, k18 = @k18, k19 = @k19, k20 = @k20, k21 = @k21, k22 = @k22,
    k23 = @k23, k24 = @k24, k25 = @k25, k26 = @k26, k27 = @k27, k28 = @k28, k29 = @k29, k30 = @k30,
    k31 = @k31
WHERE knum = @knum AND ktime = @ktime
GO

-- KdayForm: the clock records (0) and the day codes (1) of employee @s1 (name) in the month @s2
-- 'yyyy-MM', and the month's totals (2) of that employee, or of everybody when @s1 is ''.
CREATE PROCEDURE proc_selectday @s1 varchar(50), @s2 varchar(20)
AS
SELECT kdatetime, timesw, timexw FROM Timetable WHERE kname = @s1 AND partment = @s2 ORDER BY kdatetime
SELECT * FROM KDetialtable WHERE kname = @s1 AND ktime = @s2
SELECT Kqnum as 工号, Kqname as 姓名, Kqbm as 部门, Kqcqts as 出勤天数, Kqcd as 迟到, Kqzt as 早退,
    Kqkgts as 旷工, Kqsjts as 事假, Kqbjts as 病假, Kqnj as 年假, Kqjbts as 加班, Kqccts as 出差
FROM Kqtable WHERE Ktime1 = @s2 AND (@s1 = '' OR Kqname = @s1)
GO

-- 4.8 Transfers, contracts, rewards and penalties, overtime, leave, titles, marks -----------------

CREATE PROCEDURE proc_InsertDdtable @Dghnmu varchar(20), @Dname varchar(50), @Dcom varchar(50), @Dxbm varchar(50),
    @Dxbmgw varchar(50), @Dxgwjb varchar(50), @Dxgzdj varchar(50), @Dbm varchar(50), @Dbmgw varchar(50),
    @Dgwjb varchar(50), @Dgzdj varchar(50), @Dtdyy varchar(500), @Djbr varchar(50), @Dygzt varchar(50),
    @Dtime varchar(50)
AS
INSERT INTO Ddtable (Dghnum, Dname, Dcom, Dxbm, Dxbmgw, Dxgwjb, Dxgzdj, Dbm, Dbmgw, Dgwjb, Dgzdj, Dtdyy, Djbr, Dygzt, Dtime)
VALUES (@Dghnmu, @Dname, @Dcom, @Dxbm, @Dxbmgw, @Dxgwjb, @Dxgzdj, @Dbm, @Dbmgw, @Dgwjb, @Dgzdj, @Dtdyy, @Djbr, @Dygzt, @Dtime)
GO

-- The caller passes no job number: the transfer is the one whose key Dygzt is given.
CREATE PROCEDURE proc_Updatedd @Dxbm varchar(50), @Dxbmgw varchar(50), @Dxgwjb varchar(50), @Dxgzdj varchar(50),
    @Dbm varchar(50), @Dbmgw varchar(50), @Dgwjb varchar(50), @Dgzdj varchar(50), @Dtdyy varchar(500),
    @Djbr varchar(50), @Dtime varchar(50), @Dygzt varchar(50)
AS
UPDATE Ddtable SET Dxbm = @Dxbm, Dxbmgw = @Dxbmgw, Dxgwjb = @Dxgwjb, Dxgzdj = @Dxgzdj, Dbm = @Dbm,
    Dbmgw = @Dbmgw, Dgwjb = @Dgwjb, Dgzdj = @Dgzdj, Dtdyy = @Dtdyy, Djbr = @Djbr, Dtime = @Dtime
WHERE Dygzt = @Dygzt
GO

-- The transfer list (DdFarForm): column 0 the job number, column 2 the key Dygzt.
CREATE PROCEDURE proc_selectDdtable
AS
SELECT Dghnum as 工号, Dname as 姓名, Dygzt as 异动编号, Dcom as 公司, Dbm as 原部门, Dbmgw as 原岗位,
    Dgwjb as 原岗位级别, Dxbm as 新部门, Dxbmgw as 新岗位, Dxgwjb as 新岗位级别, Dtdyy as 调动原因,
    Djbr as 经办人, Dtime as 调动时间
FROM Ddtable
GO

-- One transfer, by its key (DdForm).
CREATE PROCEDURE proc_DataValue @Dygzt varchar(50)
AS
SELECT Dghnum, Dname, Dcom, Dxbm, Dxbmgw, Dxgwjb, Dxgzdj, Dbm, Dbmgw, Dgwjb, Dgzdj, Dtdyy, Djbr, Dygzt, Dtime
FROM Ddtable WHERE Dygzt = @Dygzt
GO

-- The transfer list filtered by the search box text ('' = all): job number or name.
CREATE PROCEDURE proc_tjDd @str varchar(50)
AS
SELECT Dghnum as 工号, Dname as 姓名, Dygzt as 异动编号, Dcom as 公司, Dbm as 原部门, Dbmgw as 原岗位,
    Dgwjb as 原岗位级别, Dxbm as 新部门, Dxbmgw as 新岗位, Dxgwjb as 新岗位级别, Dtdyy as 调动原因,
    Djbr as 经办人, Dtime as 调动时间
FROM Ddtable WHERE Dghnum LIKE '%' + @str + '%' OR Dname LIKE '%' + @str + '%'
GO

CREATE PROCEDURE proc_Insertht @hnum varchar(50), @hcname varchar(50), @hgh varchar(20), @hname varchar(50),
    @hbm varchar(50), @hlx varchar(50), @htime varchar(50), @hsyks varchar(50), @hsyje varchar(50),
    @hhtks varchar(50), @hhtjs varchar(50), @hhtzt varchar(50), @hhtnx int, @hetime varchar(50),
    @heyy varchar(500), @hbz varchar(500), @hjbr varchar(50), @hntime varchar(50)
AS
INSERT INTO Httable (hnum, hcname, hgh, hname, hbm, hlx, htime, hsyks, hsyje, hhtks, hhtjs, hhtzt, hhtnx,
    hetime, heyy, hbz, hjbr, hntime)
VALUES (@hnum, @hcname, @hgh, @hname, @hbm, @hlx, @htime, @hsyks, @hsyje, @hhtks, @hhtjs, @hhtzt, @hhtnx,
    @hetime, @heyy, @hbz, @hjbr, @hntime)
GO

CREATE PROCEDURE proc_updateht @hnum varchar(50), @hetime varchar(50), @heyy varchar(500), @hbz varchar(500)
AS
UPDATE Httable SET hetime = @hetime, heyy = @heyy, hbz = @hbz WHERE hnum = @hnum
GO

-- Contracts of one employee or with one number (job number, name or contract number).
CREATE PROCEDURE proc_selectht @str varchar(50)
AS
SELECT hnum as 合同编号, hcname as 公司, hgh as 工号, hname as 姓名, hbm as 部门, hlx as 合同类型,
    htime as 签订日期, hsyks as 试用开始, hsyje as 试用工资, hhtks as 合同开始, hhtjs as 合同结束,
    hhtzt as 合同状态, hhtnx as 合同年限, hetime as 终止日期, heyy as 终止原因, hbz as 备注, hjbr as 经办人
FROM Httable WHERE hnum = @str OR hgh = @str OR hname = @str
GO

CREATE PROCEDURE proc_insertjctable @Jcnum varchar(20), @Jcname varchar(50), @Jcom varchar(50), @Jcbm varchar(50),
    @Jclx varchar(20), @Jcjb varchar(20), @Jczt varchar(20), @Jcjlje decimal(18,2), @Jccfje decimal(18,2),
    @Jccfrq varchar(50), @Jccxrq varchar(50), @Jcnr varchar(500), @Jcyy varchar(500), @Jccxyy varchar(500),
    @Jcpzbm varchar(50), @Jcpzr varchar(50), @Jctime varchar(50)
AS
INSERT INTO Jctable (Jcnum, Jcname, Jcom, Jcbm, Jclx, Jcjb, Jczt, Jcjlje, Jccfje, Jccfrq, Jccxrq, Jcnr, Jcyy,
    Jccxyy, Jcpzbm, Jcpzr, Jctime)
VALUES (@Jcnum, @Jcname, @Jcom, @Jcbm, @Jclx, @Jcjb, @Jczt, @Jcjlje, @Jccfje, @Jccfrq, @Jccxrq, @Jcnr, @Jcyy,
    @Jccxyy, @Jcpzbm, @Jcpzr, @Jctime)
GO

-- The record of 奖惩日期 @Jccfrq of employee @Jcnum (JCForm).
CREATE PROCEDURE UpdateJctable @Jclx varchar(20), @Jcjb varchar(20), @Jczt varchar(20), @Jcjlje decimal(18,2),
    @Jccfje decimal(18,2), @Jccxrq varchar(50), @Jcnr varchar(500), @Jcyy varchar(500), @Jccxyy varchar(500),
    @Jcpzbm varchar(50), @Jcpzr varchar(50), @Jtime varchar(50), @Jccfrq varchar(50), @Jcnum varchar(20)
AS
UPDATE Jctable SET Jclx = @Jclx, Jcjb = @Jcjb, Jczt = @Jczt, Jcjlje = @Jcjlje, Jccfje = @Jccfje,
    Jccxrq = @Jccxrq, Jcnr = @Jcnr, Jcyy = @Jcyy, Jccxyy = @Jccxyy, Jcpzbm = @Jcpzbm, Jcpzr = @Jcpzr,
    Jtime = @Jtime
WHERE Jccfrq = @Jccfrq AND Jcnum = @Jcnum
GO

-- One record (JCForm reads it by position 0-15): 奖惩日期 @strdate of employee @strnum.
CREATE PROCEDURE proc_jctjtable @strdate varchar(50), @strnum varchar(20)
AS
SELECT Jcnum, Jcname, Jcom, Jcbm, Jclx, Jcjb, Jczt, Jcjlje, Jccfje, Jccfrq, Jccxrq, Jcnr, Jcyy, Jccxyy,
    Jcpzbm, Jcpzr
FROM Jctable WHERE Jccfrq = @strdate AND Jcnum = @strnum
GO

-- The list of JcFarForm filtered by the search box text ('' = all): job number or name.
CREATE PROCEDURE Proc_Selectinfo @strinfo varchar(50)
AS
SELECT Jcnum as 工号, Jcname as 姓名, Jcom as 所在公司, Jcbm as 部门, Jclx as 类型, Jcjb as 级别, Jczt as 状态,
    Jcjlje as 奖励金额, Jccfje as 惩罚金额, Jccfrq as 奖惩日期, Jccxrq as 撤销日期, Jcnr as 奖惩内容,
    Jcyy as 奖惩原因, Jccxyy as 撤销原因, Jcpzbm as 审批部门, Jcpzr as 经办人
FROM Jctable WHERE Jcnum LIKE '%' + @strinfo + '%' OR Jcname LIKE '%' + @strinfo + '%'
GO

CREATE PROCEDURE proc_jctableall
AS
SELECT Jcnum as 工号, Jcname as 姓名, Jcom as 所在公司, Jcbm as 部门, Jclx as 类型, Jcjb as 级别, Jczt as 状态,
    Jcjlje as 奖励金额, Jccfje as 惩罚金额, Jccfrq as 奖惩日期, Jccxrq as 撤销日期, Jcnr as 奖惩内容,
    Jcyy as 奖惩原因, Jccxyy as 撤销原因, Jcpzbm as 审批部门, Jcpzr as 经办人
FROM Jctable
GO

CREATE PROCEDURE proc_Inserjbtable @title varchar(100), @ghnum varchar(20), @bm varchar(50), @sqtime varchar(50),
    @sqpeo varchar(50), @sqzw varchar(50), @time1 varchar(50), @time2 varchar(50), @jblj varchar(50),
    @bxlj varchar(50), @wbxjl varchar(50), @wbxyy varchar(500), @xmjl varchar(50), @zjl varchar(50),
    @jbr varchar(50), @cztime varchar(50)
AS
INSERT INTO Jbtable (title, ghnum, bm, sqtime, sqpeo, sqzw, time1, time2, jblj, bxlj, wbxjl, wbxyy, xmjl, zjl, jbr, cztime)
VALUES (@title, @ghnum, @bm, @sqtime, @sqpeo, @sqzw, @time1, @time2, @jblj, @bxlj, @wbxjl, @wbxyy, @xmjl, @zjl, @jbr, @cztime)
GO

CREATE PROCEDURE proc_Insertqjtable @qghnum varchar(20), @qname varchar(50), @qbm varchar(50), @qzw varchar(50),
    @qlx varchar(50), @qyy varchar(500), @qday varchar(20), @qtime1 varchar(50), @qtime2 varchar(50),
    @qsqr varchar(50), @qxmjl varchar(50), @qxzjl varchar(50), @qzjl varchar(50), @qwtsj varchar(50),
    @qwtr varchar(50), @qdlr varchar(50), @qjbr varchar(50), @qtime varchar(50)
AS
INSERT INTO Qjtable (qghnum, qname, qbm, qzw, qlx, qyy, qday, qtime1, qtime2, qsqr, qxmjl, qxzjl, qzjl, qwtsj,
    qwtr, qdlr, qjbr, qtime)
VALUES (@qghnum, @qname, @qbm, @qzw, @qlx, @qyy, @qday, @qtime1, @qtime2, @qsqr, @qxmjl, @qxzjl, @qzjl, @qwtsj,
    @qwtr, @qdlr, @qjbr, @qtime)
GO

CREATE PROCEDURE proc_insertzc @Zcgh varchar(20), @Zcname varchar(50), @Zcbm varchar(50), @Zcsysj varchar(50),
    @Zcjb varchar(50), @Zcpsbm varchar(50), @Zczsbh varchar(50), @Zcfzbm varchar(50), @Zckssj varchar(50),
    @Zcjssj varchar(50), @Zcbz varchar(500), @Zcjbr varchar(50), @Zctime varchar(50)
AS
INSERT INTO Zctable (Zcgh, Zcname, Zcbm, Zcsysj, Zcjb, Zcpsbm, Zczsbh, Zcfzbm, Zckssj, Zcjssj, Zcbz, Zcjbr, Zctime)
VALUES (@Zcgh, @Zcname, @Zcbm, @Zcsysj, @Zcjb, @Zcpsbm, @Zczsbh, @Zcfzbm, @Zckssj, @Zcjssj, @Zcbz, @Zcjbr, @Zctime)
GO

CREATE PROCEDURE proc_insertBj @mingc varchar(50), @biaoj varchar(50)
AS
INSERT INTO Bjtable (mingc, biaoj) VALUES (@mingc, @biaoj)
GO

CREATE PROCEDURE proc_selectbj
AS
SELECT mingc as 名称, biaoj as 标记 FROM Bjtable
GO

-- 4.9 Users, units, posts, insurance, allowances, tax, files ------------------------------------

CREATE PROCEDURE Menbertable_ADD @Mname char(20), @Pword varchar(100), @qianx char(20), @role int, @strinfo varchar(300)
AS
INSERT INTO Menbertable (Mname, Pword, qianx, role, strinfo) VALUES (@Mname, @Pword, @qianx, @role, @strinfo)
GO

CREATE PROCEDURE Menbertable_Update @Mname char(20), @Pword varchar(100), @qianx char(20), @role int, @strinfo varchar(300)
AS
UPDATE Menbertable SET Pword = @Pword, qianx = @qianx, role = @role, strinfo = @strinfo WHERE Mname = @Mname
GO

CREATE PROCEDURE Menbertable_Delete @Mname char(20)
AS
DELETE FROM Menbertable WHERE Mname = @Mname
GO

CREATE PROCEDURE sy_add @uname varchar(50), @pwd varchar(50), @com_name varchar(50), @c_name varchar(50),
    @email varchar(50), @logintime varchar(50), @lasttime varchar(50), @flag int, @role int, @r_values varchar(100)
AS
INSERT INTO sy_table (uname, pwd, com_name, c_name, email, logintime, lasttime, flag, role, r_values)
VALUES (@uname, @pwd, @com_name, @c_name, @email, @logintime, @lasttime, @flag, @role, @r_values)
GO

-- A headhunter (猎头列表).
CREATE PROCEDURE proc_insertlt @strnum varchar(50), @strname varchar(100), @strcname varchar(50),
    @strtelep varchar(50), @stremail varchar(200), @strbz varchar(2000), @strczr varchar(50), @strtime varchar(50)
AS
INSERT INTO Lttableinfo (strnum, strname, strcname, strtelep, stremail, strbz, strczr, strtime)
VALUES (@strnum, @strname, @strcname, @strtelep, @stremail, @strbz, @strczr, @strtime)
GO

CREATE PROCEDURE proc_updatelt @strnum varchar(50), @strname varchar(100), @strcname varchar(50),
    @strtelep varchar(50), @stremail varchar(200), @strbz varchar(2000)
AS
UPDATE Lttableinfo SET strname = @strname, strcname = @strcname, strtelep = @strtelep, stremail = @stremail,
    strbz = @strbz
WHERE strnum = @strnum
GO

CREATE PROCEDURE proc_insertzw @strnum varchar(50), @strpart varchar(50), @strzw varchar(50), @strczr varchar(50),
    @strtime varchar(50)
AS
INSERT INTO Zwtableinfo (strnum, strpart, strzw, strczr, strtime) VALUES (@strnum, @strpart, @strzw, @strczr, @strtime)
GO

CREATE PROCEDURE proc_updatezw @strnum varchar(50), @strpart varchar(50), @strzw varchar(50)
AS
UPDATE Zwtableinfo SET strpart = @strpart, strzw = @strzw WHERE strnum = @strnum
GO

-- One résumé with the columns of JlBorFrm's list (NewJlFrm loads it and hands it back as rntDt).
CREATE PROCEDURE Z_JianLi_SelectById @JJID varchar(50)
AS
SELECT JJID AS 简历编号, J_Name AS 姓名, J_Sex AS 性别, J_Xueli AS 学历, J_Email AS 电子邮箱, J_DianHua AS 联系电话,
    J_JianLiNeiRong AS 简历内容, YH_MianShiShiJian AS 初次面试时间
FROM Z_JianLi LEFT JOIN Z_YingPin ON Z_JianLi.JJID = Z_YingPin.Y_ID
WHERE JJID = @JJID
GO

CREATE PROCEDURE SbInfotable_ADDGhArray @Gonghao char(20), @Ylkjbl decimal(18,2), @Yljfjs decimal(18,2),
    @Ybkjbl decimal(18,2), @Ybjfjs decimal(18,2), @Sykjbl decimal(18,2), @Syjfjs decimal(18,2),
    @Gskjbl decimal(18,2), @Gsjfjs decimal(18,2), @Sckjbl decimal(18,2), @Scjfjs decimal(18,2),
    @Gjjkjbl decimal(18,2), @Gjjjfjs decimal(18,2), @Editer nvarchar(50)
AS
INSERT INTO SbInfotable (Gonghao, Ylkjbl, Yljfjs, Ybkjbl, Ybjfjs, Sykjbl, Syjfjs, Gskjbl, Gsjfjs, Sckjbl, Scjfjs,
    Gjjkjbl, Gjjjfjs, Editer)
VALUES (@Gonghao, @Ylkjbl, @Yljfjs, @Ybkjbl, @Ybjfjs, @Sykjbl, @Syjfjs, @Gskjbl, @Gsjfjs, @Sckjbl, @Scjfjs,
    @Gjjkjbl, @Gjjjfjs, @Editer)
GO

CREATE PROCEDURE SbInfotable_Update @Gonghao char(20), @Ylkjbl decimal(18,2), @Yljfjs decimal(18,2),
    @Ybkjbl decimal(18,2), @Ybjfjs decimal(18,2), @Sykjbl decimal(18,2), @Syjfjs decimal(18,2),
    @Gskjbl decimal(18,2), @Gsjfjs decimal(18,2), @Sckjbl decimal(18,2), @Scjfjs decimal(18,2),
    @Gjjkjbl decimal(18,2), @Gjjjfjs decimal(18,2), @Editer nvarchar(50)
AS
UPDATE SbInfotable SET Ylkjbl = @Ylkjbl, Yljfjs = @Yljfjs, Ybkjbl = @Ybkjbl, Ybjfjs = @Ybjfjs, Sykjbl = @Sykjbl,
    Syjfjs = @Syjfjs, Gskjbl = @Gskjbl, Gsjfjs = @Gsjfjs, Sckjbl = @Sckjbl, Scjfjs = @Scjfjs,
    Gjjkjbl = @Gjjkjbl, Gjjjfjs = @Gjjjfjs, Editer = @Editer
WHERE Gonghao = @Gonghao
GO

CREATE PROCEDURE SbInfotable_Delete @Gonghao char(20)
AS
DELETE FROM SbInfotable WHERE Gonghao = @Gonghao
GO

CREATE PROCEDURE ElseBztable_ADDGhArray @Gongh char(20), @Ename nvarchar(50), @Zfbz decimal(18,2),
    @Wcbz decimal(18,2), @Jtbz decimal(18,2), @Thbz decimal(18,2), @Ccbz decimal(18,2), @Flbz decimal(18,2),
    @Qtbt decimal(18,2), @Editer varchar(50)
AS
INSERT INTO ElseBztable (Gongh, Ename, Zfbz, Wcbz, Jtbz, Thbz, Ccbz, Flbz, Qtbt, Editer)
VALUES (@Gongh, @Ename, @Zfbz, @Wcbz, @Jtbz, @Thbz, @Ccbz, @Flbz, @Qtbt, @Editer)
GO

CREATE PROCEDURE Taxtable_ADD @TaxLevel int, @MinTax decimal(18,2), @MaxTax decimal(18,2), @TaxRate int,
    @RemoveNum decimal(18,2), @Editer varchar(50)
AS
INSERT INTO Taxtable (TaxLevel, MinTax, MaxTax, TaxRate, RemoveNum, Editer)
VALUES (@TaxLevel, @MinTax, @MaxTax, @TaxRate, @RemoveNum, @Editer)
GO

CREATE PROCEDURE Taxtable_Update @TaxLevel int, @MinTax decimal(18,2), @MaxTax decimal(18,2), @TaxRate int,
    @RemoveNum decimal(18,2), @Editer varchar(50)
AS
UPDATE Taxtable SET MinTax = @MinTax, MaxTax = @MaxTax, TaxRate = @TaxRate, RemoveNum = @RemoveNum, Editer = @Editer
WHERE TaxLevel = @TaxLevel
GO

CREATE PROCEDURE Taxtable_Delete @TaxLevel int
AS
DELETE FROM Taxtable WHERE TaxLevel = @TaxLevel
GO

CREATE PROCEDURE Filestream_DeleteByNum @strid varchar(50)
AS
DELETE FROM File_stream WHERE strid = @strid
GO

CREATE PROCEDURE Test_ADD @Content image
AS
INSERT INTO Testtable (Content) VALUES (@Content)
GO
