-- caltalia database: schema (SQL Server dialect, loaded by the stand-in in file-name order).
-- One CREATE TABLE per batch. Numbers default to 0, text to '', dates to 1900-01-01 (the code
-- compares unset dates with 0 / year<2000); codes (bh, hh, kh, ck, gys, jsr, czy ...) are int.
-- Document numbers bh are computed by the code (max(bh)+1), so no identity columns.

-- stored SQL texts for lf.getsql: 序号 0 = template, 序号>=1 = one output column
create table sqlb (
    名称 varchar(50) default '',
    序号 int default 0,
    列名 varchar(50) default '',
    内容 varchar(max) default '',
    显示 varchar(10) default '是'
)
GO
-- grid column layouts (lf.wzget / lf.wzsave)
create table wzb (
    名称 varchar(50) default '',
    列名 varchar(50) default '',
    序号 int default 0,
    宽度 int default 0,
    显示 varchar(10) default '是'
)
GO
-- tree groupings (Class_tree_set, tree.start)
create table setgroup (
    标识 varchar(50) default '',
    分组选择 varchar(500) default '',
    默认分组 varchar(200) default ''
)
GO
-- settings: one row per property of class setis
create table setpub (
    名称 varchar(50) default '',
    设置值 varchar(max) default '',
    默认值 varchar(max) default '',
    选择列表 varchar(max) default '',
    类别 varchar(50) default '',
    排序 int default 0,
    属性 varchar(20) default '',
    说明 varchar(1000) default '',
    primary key (名称)
)
GO
-- per-machine overrides of setpub
create table setpub2 (
    机器标识 varchar(100) default '',
    名称 varchar(50) default '',
    设置值 varchar(max) default ''
)
GO
-- named values (公司名称, 结账日期, 登录方式, 账套加密, 销售透视报表 ...)
create table setis (
    bh int default 0,
    name varchar(50) default '',
    setis varchar(max) default ''
)
GO
-- operators / employees
create table ygb (
    bh int,
    xm varchar(50) default '',
    mm varchar(50) default '',
    qx varchar(max) default '',
    czjb varchar(20) default '',
    zt varchar(10) default '正常',
    zk decimal(18,4) default 0,
    bmm varchar(50) default '',
    dh varchar(100) default '',
    py varchar(50) default '',
    bz varchar(500) default '',
    primary key (bh)
)
GO
-- print templates and backed-up files (bz = file content)
create table gsb (
    mc varchar(200) default '',
    rq varchar(30) default '',
    bz varbinary(max),
    czy varchar(50) default ''
)
GO
-- spare copy of gsb rows (mainform toolStripButton4)
create table gsbak (
    mc varchar(200) default '',
    rq varchar(30) default '',
    bz varbinary(max),
    czy varchar(50) default ''
)
GO
-- waybill entry window layout (input_yddj)
create table ydwz (
    标识 varchar(10) default '',
    名称 varchar(100) default '',
    上 int default 0,
    左 int default 0,
    宽 int default 0,
    高 int default 0,
    隐藏 int default 0,
    字号 decimal(18,4) default 0,
    顺序 int default 0,
    文本 varchar(500) default ''
)
GO
-- server address lookup (setip)
create table ip (
    name varchar(200) default '',
    ipis varchar(200) default '',
    idis varchar(100) default ''
)
GO
-- products
create table spb (
    bh int,
    hh varchar(200) default '',
    mc varchar(200) default '',
    tm varchar(100) default '',
    bm varchar(100) default '',
    py varchar(100) default '',
    lb varchar(50) default '',
    xl varchar(50) default '',
    pp varchar(50) default '',
    dw varchar(20) default '',
    dw2 varchar(20) default '',
    dw3 varchar(20) default '',
    bzs decimal(18,4) default 1,
    bzs3 decimal(18,4) default 1,
    dwset int default 1,
    gg varchar(100) default '',
    cd varchar(100) default '',
    bz varchar(500) default '',
    zt varchar(20) default '',
    jj decimal(18,4) default 0,
    dj1 decimal(18,4) default 0,
    dj2 decimal(18,4) default 0,
    dj3 decimal(18,4) default 0,
    dj4 decimal(18,4) default 0,
    dj5 decimal(18,4) default 0,
    gys int default 0,
    kcsx decimal(18,4) default 0,
    kcxx decimal(18,4) default 0,
    zkis int default 0,
    cbis int default 0,
    bzq decimal(18,4) default 0,
    ts decimal(18,4) default 0,
    id varchar(50) default '',
    bzlx varchar(50) default '',
    qt1 varchar(100) default '',
    qt2 varchar(100) default '',
    qt3 varchar(100) default '',
    qt4 varchar(100) default '',
    qt5 varchar(100) default '',
    primary key (bh)
)
GO
-- customers (and members, branches)
create table khb (
    bh int,
    mc varchar(200) default '',
    bm varchar(50) default '',
    py varchar(100) default '',
    dq varchar(50) default '',
    yw varchar(50) default '',
    fl varchar(50) default '',
    bumen varchar(50) default '',
    lxr varchar(50) default '',
    dh varchar(100) default '',
    dz varchar(200) default '',
    cz varchar(50) default '',
    yx varchar(100) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    jg varchar(20) default '',
    jsfs int default 0,
    zq int default 0,
    zk decimal(18,4) default 0,
    xyje int default 0,
    djbh int default 0,
    zdbh int default 0,
    je decimal(18,4) default 0,
    qcje decimal(18,4) default 0,
    qt1 varchar(100) default '',
    qt2 varchar(100) default '',
    qt3 varchar(100) default '',
    qt4 varchar(100) default '',
    qt5 varchar(100) default '',
    qt6 varchar(100) default '',
    qt7 varchar(100) default '',
    qt8 varchar(100) default '',
    primary key (bh)
)
GO
-- suppliers (also carriers 同行 in the waybill screens)
create table gys (
    bh int,
    mc varchar(200) default '',
    bm varchar(50) default '',
    py varchar(100) default '',
    dq varchar(50) default '',
    yw varchar(50) default '',
    fl varchar(50) default '',
    lxr varchar(50) default '',
    dh varchar(100) default '',
    dz varchar(200) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    je decimal(18,4) default 0,
    qcje decimal(18,4) default 0,
    qt1 varchar(100) default '',
    qt2 varchar(100) default '',
    qt3 varchar(100) default '',
    qt4 varchar(100) default '',
    qt5 varchar(100) default '',
    qt6 varchar(100) default '',
    qt7 varchar(100) default '',
    qt8 varchar(100) default '',
    qt9 varchar(100) default '',
    qt10 varchar(100) default '',
    qt11 varchar(100) default '',
    qt12 varchar(100) default '',
    qt13 varchar(100) default '',
    qt14 varchar(100) default '',
    qt15 varchar(100) default '',
    qt16 varchar(100) default '',
    primary key (bh)
)
GO
-- warehouses
create table ckb (
    bh int,
    bm varchar(50) default '',
    mc varchar(100) default '',
    dh varchar(100) default '',
    dz varchar(200) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    primary key (bh)
)
GO
-- cash / bank accounts
create table zhb (
    bh int,
    bm varchar(50) default '',
    mc varchar(100) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    je decimal(18,4) default 0,
    primary key (bh)
)
GO
-- income / expense items, rebates (lx: 收入, 支出, 折让 ...)
create table fyb (
    bh int,
    bm varchar(50) default '',
    mc varchar(100) default '',
    py varchar(100) default '',
    lx varchar(20) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    primary key (bh)
)
GO
-- vehicles (freight)
create table clb (
    bh int,
    bm varchar(50) default '',
    mc varchar(100) default '',
    jc varchar(50) default '',
    dh varchar(100) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    lb varchar(50) default '',
    primary key (bh)
)
GO
-- stations (freight)
create table zdb (
    bh int,
    bm varchar(50) default '',
    mc varchar(100) default '',
    jc varchar(50) default '',
    dh varchar(100) default '',
    dz varchar(200) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    lb varchar(50) default '',
    primary key (bh)
)
GO
-- shopping cards
create table gwk (
    bh int,
    dq varchar(50) default '',
    fl varchar(50) default '',
    mc varchar(100) default '',
    xm varchar(50) default '',
    dh varchar(100) default '',
    dz varchar(200) default '',
    bz varchar(500) default '',
    zt varchar(10) default '正常',
    je decimal(18,4) default 0,
    primary key (bh)
)
GO
-- shopping card top-ups
create table gwkmx (
    bh int default 0,
    rq datetime default '1900-01-01',
    gwk int default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    bz varchar(500) default '',
    czy int default 0
)
GO
-- customer prices (zt 0 = in use)
create table khdjb (
    kh int default 0,
    hh int default 0,
    dj decimal(18,4) default 0,
    lsj decimal(18,4) default 0,
    bm varchar(100) default '',
    tm varchar(100) default '',
    mc varchar(200) default '',
    ord int default 0,
    bz varchar(500) default '',
    zt int default 0
)
GO
-- customer discount by brand (kh 0 = all customers)
create table khzkb (
    kh int default 0,
    pp varchar(50) default '',
    zk decimal(18,4) default 0
)
GO
-- bill of materials: product spnew is made from sl of spold
create table spzhb (
    spnew int default 0,
    spold int default 0,
    sl decimal(18,4) default 0,
    cb decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default ''
)
GO
-- special prices
create table tjmx (
    bh int default 0,
    rq1 datetime default '1900-01-01',
    rq2 datetime default '1900-01-01',
    kh int default 0,
    hh int default 0,
    tj decimal(18,4) default 0,
    lsj decimal(18,4) default 0,
    sl decimal(18,4) default 0,
    jsr int default 0,
    bz varchar(500) default '',
    czy int default 0,
    timeid varchar(30) default '',
    rqinput datetime default '1900-01-01',
    sh int default 0,
    shrq datetime default '1900-01-01'
)
GO
-- stock per product and warehouse
create table kcb (
    hh int,
    ck int,
    sl decimal(18,4) default 0,
    primary key (hh,ck)
)
GO
-- stock per customer (shop) and product
create table khkcb (
    kh int,
    hh int,
    sl decimal(18,4) default 0,
    primary key (kh,hh)
)
GO
-- month-end cost per product (lx>0 = closing row of a period)
create table spcb (
    hh int default 0,
    rq datetime default '1900-01-01',
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    lx int default 0,
    tjje decimal(18,4) default 0
)
GO
-- sales slips
create table xsd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    kh int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    gz decimal(18,4) default 0,
    xj decimal(18,4) default 0,
    zr decimal(18,4) default 0,
    zrl decimal(18,4) default 0,
    zh int default 0,
    skr int default 0,
    zt varchar(20) default '',
    czbs varchar(50) default '',
    yfje decimal(18,4) default 0,
    qtje decimal(18,4) default 0,
    zdbh int default 0,
    ywlx varchar(50) default '',
    qt1 varchar(100) default '',
    qt2 varchar(100) default '',
    qt3 varchar(100) default '',
    qt4 varchar(100) default '',
    qt5 varchar(100) default '',
    sd decimal(18,4) default 0,
    gx int default 0,
    jf decimal(18,4) default 0,
    xjjf decimal(18,4) default 0,
    gwk int default 0,
    gwje decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- sales slip lines
create table xsdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    sl2 decimal(18,4) default 0,
    pc varchar(50) default '',
    bzs decimal(18,4) default 1,
    hhout int default 0,
    cbj decimal(18,4) default 0,
    jzbs int default 0
)
GO
-- sales returns
create table xsthd (
    bh int,
    xj decimal(18,4) default 0,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    kh int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    gz decimal(18,4) default 0,
    zr decimal(18,4) default 0,
    zrl decimal(18,4) default 0,
    thrq datetime default '1900-01-01',
    zdbh int default 0,
    ywlx varchar(50) default '',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- sales return lines
create table xsthdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    sl2 decimal(18,4) default 0,
    pc varchar(50) default '',
    bzs decimal(18,4) default 1,
    cbj decimal(18,4) default 0,
    jzbs int default 0
)
GO
-- purchase receipts
create table rkd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    gys int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    gz decimal(18,4) default 0,
    qtfy varchar(100) default '',
    qtje decimal(18,4) default 0,
    ywlx varchar(50) default '',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- purchase receipt lines
create table rkdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    pc varchar(50) default '',
    bzs decimal(18,4) default 1,
    cbj decimal(18,4) default 0,
    jzbs int default 0
)
GO
-- purchase returns
create table rkthd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    gys int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    gz decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- purchase return lines
create table rkthdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    pc varchar(50) default '',
    bzs decimal(18,4) default 1,
    cbj decimal(18,4) default 0,
    jzbs int default 0
)
GO
-- purchase orders
create table cgdd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    gys int default 0,
    ck int default 0,
    kh int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jhrq datetime default '1900-01-01',
    dhrq datetime default '1900-01-01',
    yt varchar(100) default '',
    cgfs varchar(50) default '',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- purchase order lines
create table cgddmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    bzs decimal(18,4) default 1,
    cbj decimal(18,4) default 0
)
GO
-- quotations
create table bjd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    kh int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- quotation lines
create table bjdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0
)
GO
-- sales orders / draft slips
create table xsdd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    kh int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    rqsave datetime default '1900-01-01',
    zt varchar(20) default '',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- sales order lines
create table xsddmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    bzs decimal(18,4) default 1,
    dw varchar(20) default ''
)
GO
-- transfers between warehouses
create table dbd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ckout int default 0,
    ckint int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- transfer lines
create table dbdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ckout int default 0,
    ckint int default 0,
    pc varchar(50) default '',
    cbj decimal(18,4) default 0
)
GO
-- loss / gain slips (sl>0 gain, sl<0 loss)
create table syd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    kh int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- loss / gain lines
create table sydmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    pc varchar(50) default '',
    cbj decimal(18,4) default 0
)
GO
-- stock counts
create table pdd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- stock count lines (sps counted, zms book, sl difference)
create table pddmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    sps decimal(18,4) default 0,
    zms decimal(18,4) default 0,
    cbj decimal(18,4) default 0
)
GO
-- gift slips
create table zsd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    kh int default 0,
    ck int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- gift slip lines
create table zsdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    pc varchar(50) default '',
    bzs decimal(18,4) default 1,
    cbj decimal(18,4) default 0
)
GO
-- assembly slips: spnew made from the lines
create table spzhd (
    bh int,
    rq datetime default '1900-01-01',
    ck int default 0,
    spnew int default 0,
    sl decimal(18,4) default 0,
    gys int default 0,
    cb decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- assembly slip lines (materials used)
create table spzhdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    ck int default 0,
    cbj decimal(18,4) default 0
)
GO
-- shop (customer) retail slips
create table lsd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    ddh varchar(50) default '',
    kh int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    gz decimal(18,4) default 0,
    zr decimal(18,4) default 0,
    zt varchar(100) default '',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- shop retail lines
create table lsdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    kh int default 0,
    cbj decimal(18,4) default 0
)
GO
-- shop (customer) stock counts
create table khpdd (
    bh int,
    rq datetime default '1900-01-01',
    dh varchar(50) default '',
    kh int default 0,
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- shop stock count lines
create table khpddmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    kh int default 0,
    sps decimal(18,4) default 0,
    zms decimal(18,4) default 0,
    cbj decimal(18,4) default 0
)
GO
-- shop assembly slips
create table khzhd (
    bh int,
    rq datetime default '1900-01-01',
    kh int default 0,
    spnew int default 0,
    sl decimal(18,4) default 0,
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- shop assembly lines
create table khzhdmx (
    bh int default 0,
    hh int default 0,
    sl decimal(18,4) default 0,
    dj decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    kh int default 0,
    cbj decimal(18,4) default 0
)
GO
-- log of changed / deleted sales slips
create table oldxsd (
    bh int default 0,
    rq datetime default '1900-01-01',
    oldbh int default 0,
    oldrq datetime default '1900-01-01',
    newrq datetime default '1900-01-01',
    oldck int default 0,
    newck int default 0,
    oldkh int default 0,
    newkh int default 0,
    oldje decimal(18,4) default 0,
    newje decimal(18,4) default 0,
    czy int default 0,
    bs varchar(50) default ''
)
GO
-- lines of oldxsd
create table oldxsdmx (
    bh int default 0,
    hh int default 0,
    oldsl decimal(18,4) default 0,
    olddj decimal(18,4) default 0,
    newsl decimal(18,4) default 0,
    newdj decimal(18,4) default 0
)
GO
-- customer receipts (je received, zrje rebate)
create table khskd (
    bh int,
    rq datetime default '1900-01-01',
    kh int default 0,
    zh int default 0,
    fy int default 0,
    je decimal(18,4) default 0,
    zrje decimal(18,4) default 0,
    skrq datetime default '1900-01-01',
    rqinput datetime default '1900-01-01',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- slips settled by a receipt (lx 销售/退货/零售/期初/应收应付, dh slip number)
create table khskdmx (
    bh int default 0,
    lx varchar(20) default '',
    dh int default 0,
    je decimal(18,4) default 0,
    bz varchar(500) default '',
    ord int default 0
)
GO
-- rebates of a receipt (zr = fyb.bh)
create table khskzr (
    bh int default 0,
    zr int default 0,
    je decimal(18,4) default 0,
    bz varchar(500) default '',
    ord int default 0,
    pp varchar(50) default ''
)
GO
-- supplier payments
create table fkd (
    bh int,
    rq datetime default '1900-01-01',
    gys int default 0,
    zh int default 0,
    fy int default 0,
    je decimal(18,4) default 0,
    zrje decimal(18,4) default 0,
    rqinput datetime default '1900-01-01',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- slips settled by a payment (lx 进货/退货/期初/应收应付)
create table fkdmx (
    bh int default 0,
    lx varchar(20) default '',
    dh int default 0,
    je decimal(18,4) default 0,
    bz varchar(500) default '',
    ord int default 0
)
GO
-- income / expense slips (jeint income, jeout expense)
create table fymx (
    bh int,
    rq datetime default '1900-01-01',
    fy int default 0,
    zh int default 0,
    kh int default 0,
    gys int default 0,
    jeint decimal(18,4) default 0,
    jeout decimal(18,4) default 0,
    bumen varchar(50) default '',
    pp varchar(50) default '',
    zd int default 0,
    shd int default 0,
    cl int default 0,
    tydbh int default 0,
    rqinput datetime default '1900-01-01',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- other receivables (khys) and payables (gysyf)
create table qtysyf (
    bh int,
    rq datetime default '1900-01-01',
    fy int default 0,
    kh int default 0,
    gys int default 0,
    khys decimal(18,4) default 0,
    gysyf decimal(18,4) default 0,
    bumen varchar(50) default '',
    pp varchar(50) default '',
    rqinput datetime default '1900-01-01',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- transfers between accounts
create table zzmx (
    bh int,
    rq datetime default '1900-01-01',
    zhout int default 0,
    zhint int default 0,
    je decimal(18,4) default 0,
    rqinput datetime default '1900-01-01',
    jsr int default 0,
    czy int default 0,
    timeid varchar(30) default '',
    bz varchar(500) default '',
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- member points adjustments
create table khjfb (
    bh int default 0,
    rq datetime default '1900-01-01',
    lx varchar(50) default '',
    kh int default 0,
    jf decimal(18,4) default 0,
    jsr int default 0,
    bz varchar(500) default '',
    czy int default 0
)
GO
-- waybills
create table tyd (
    bh int,
    rq datetime default '1900-01-01',
    ydh varchar(50) default '',
    dh int default 0,
    fhz int default 0,
    dhz int default 0,
    shd int default 0,
    dzzz int default 0,
    fhr varchar(100) default '',
    shr varchar(100) default '',
    fhrdh varchar(100) default '',
    shrdh varchar(100) default '',
    fhrdz varchar(200) default '',
    shrdz varchar(200) default '',
    fkfs int default 0,
    ydlx int default 0,
    thfs varchar(10) default '',
    yfje decimal(18,4) default 0,
    zzz int default 0,
    zzje decimal(18,4) default 0,
    bdyf decimal(18,4) default 0,
    qhd int default 0,
    dshk decimal(18,4) default 0,
    ddhk decimal(18,4) default 0,
    bjf decimal(18,4) default 0,
    kpr int default 0,
    bz varchar(500) default '',
    fhrje decimal(18,4) default 0,
    timeid varchar(30) default '',
    czy int default 0,
    slsum decimal(18,4) default 0,
    hwmc varchar(200) default '',
    snyf decimal(18,4) default 0,
    hkje decimal(18,4) default 0,
    qtfy decimal(18,4) default 0,
    kj varchar(100) default '',
    zzf decimal(18,4) default 0,
    shyf decimal(18,4) default 0,
    fhje decimal(18,4) default 0,
    fzpc decimal(18,4) default 0,
    dzpc decimal(18,4) default 0,
    bzlx varchar(50) default '',
    ddbh int default 0,
    gysjzbh int default 0,
    fhrjzbh int default 0,
    fhrzbh int default 0,
    qhrq datetime default '1900-01-01',
    qhlqrq datetime default '1900-01-01',
    thrq datetime default '1900-01-01',
    thjzrq datetime default '1900-01-01',
    thbz varchar(200) default '',
    zt int default 0,
    zx1 varchar(50) default '',
    zx2 varchar(50) default '',
    zx3 varchar(50) default '',
    rs1 decimal(18,4) default 0,
    rs2 decimal(18,4) default 0,
    rs3 decimal(18,4) default 0,
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- waybill goods
create table tydmx (
    bh int default 0,
    hwmc varchar(200) default '',
    sl decimal(18,4) default 0,
    je decimal(18,4) default 0,
    ord int default 0,
    bz varchar(500) default '',
    tj decimal(18,4) default 0
)
GO
-- dispatches
create table ddb (
    bh int,
    rq datetime default '1900-01-01',
    fhz int default 0,
    dhz int default 0,
    cl int default 0,
    dzyf decimal(18,4) default 0,
    fzyf decimal(18,4) default 0,
    bz varchar(500) default '',
    jsr int default 0,
    czy int default 0,
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- waybill number books handed out
create table dglyb (
    bh int,
    rq datetime default '1900-01-01',
    rqstart datetime default '1900-01-01',
    rqend datetime default '1900-01-01',
    bhstart int default 0,
    bhend int default 0,
    czy int default 0,
    bz varchar(500) default '',
    kpr int default 0,
    zt int default 0,
    primary key (bh)
)
GO
-- voided waybill numbers
create table dgzfb (
    dh int default 0,
    rq datetime default '1900-01-01',
    kpr int default 0,
    czy int default 0,
    bz varchar(500) default ''
)
GO
-- sender settlements (waybills)
create table khjzb (
    bh int,
    rq datetime default '1900-01-01',
    jzje decimal(18,4) default 0,
    qtfy decimal(18,4) default 0,
    sxf decimal(18,4) default 0,
    bz varchar(500) default '',
    jsr int default 0,
    czy int default 0,
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
-- carrier settlements (waybills)
create table gysjzb (
    bh int,
    rq datetime default '1900-01-01',
    gys int default 0,
    jzje decimal(18,4) default 0,
    qtfy decimal(18,4) default 0,
    sxf decimal(18,4) default 0,
    bz varchar(500) default '',
    jsr int default 0,
    czy int default 0,
    sh int default 0,
    shrq datetime default '1900-01-01',
    primary key (bh)
)
GO
