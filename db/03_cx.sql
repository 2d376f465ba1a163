-- caltalia database: SQL texts of the query windows (table sqlb, lf.getsql / lf.getsqlall): every 查询_* key
-- the program fetches. Row 序号 0 is the template, rows 序号>=1 its columns (setwz hides / reorders them).
--
-- Rules the callers impose:
-- * the list templates keep the placeholder 日期限制 after WHERE; callers put "rq>='d1' and rq<='d2' and ck=n"
--   (bb_rb, set_out, pos_rjz) or "<table>.rq>=@d1 ..." (the cx_* windows) there, so the outer FROM holds the
--   document table only, unaliased, and names come from sub-queries;
-- * the row templates keep 条件, which becomes "<table>mx.bh=n";
-- * exactly one upper-case SELECT in the outer query, sub-queries lower case (cx_tj_sele inserts a column after it);
-- * 编号 (int) is the document number in a list and the product number in the rows of one document.

-- ===== purchasing =====
-- purchase receipts (cx_rkd, bb_rb, set_out); 订单号 = the purchase order taken in
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',0,'','SELECT 字段列表 FROM rkd WHERE 日期限制 ORDER BY rkd.rq,rkd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',1,'编号','rkd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',2,'单号','rkd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',3,'日期','convert(varchar(10),rkd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',4,'供应商','isnull((select mc from gys where bh=rkd.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',5,'仓库','isnull((select mc from ckb where bh=rkd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',6,'数量','convert(float,rkd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',7,'金额','convert(float,rkd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',8,'挂账','convert(float,rkd.gz)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',9,'其他费用','rkd.qtfy','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',10,'费用金额','convert(float,rkd.qtje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',11,'业务类型','rkd.ywlx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',12,'订单号','rkd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',13,'经手人','isnull((select xm from ygb where bh=rkd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',14,'操作员','isnull((select xm from ygb where bh=rkd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',15,'审核','isnull((select xm from ygb where bh=rkd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单',16,'备注','rkd.bz','是')
GO

-- rows of a receipt (cx_rkd, bb_gys_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',0,'','SELECT 字段列表 FROM rkdmx inner join spb on spb.bh=rkdmx.hh WHERE 条件 ORDER BY rkdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',1,'编号','rkdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',5,'数量','convert(float,rkdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',6,'单价','convert(float,rkdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',7,'金额','convert(float,round(rkdmx.sl*rkdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',8,'批次','rkdmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库单明细',13,'备注','rkdmx.bz','是')
GO

-- purchase returns (cx_rkthd, bb_rb)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',0,'','SELECT 字段列表 FROM rkthd WHERE 日期限制 ORDER BY rkthd.rq,rkthd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',1,'编号','rkthd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',2,'单号','rkthd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',3,'日期','convert(varchar(10),rkthd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',4,'供应商','isnull((select mc from gys where bh=rkthd.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',5,'仓库','isnull((select mc from ckb where bh=rkthd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',6,'数量','convert(float,rkthd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',7,'金额','convert(float,rkthd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',8,'挂账','convert(float,rkthd.gz)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',9,'订单号','rkthd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',10,'经手人','isnull((select xm from ygb where bh=rkthd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',11,'操作员','isnull((select xm from ygb where bh=rkthd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',12,'审核','isnull((select xm from ygb where bh=rkthd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单',13,'备注','rkthd.bz','是')
GO

-- rows of a purchase return (cx_rkthd, bb_gys_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',0,'','SELECT 字段列表 FROM rkthdmx inner join spb on spb.bh=rkthdmx.hh WHERE 条件 ORDER BY rkthdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',1,'编号','rkthdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',5,'数量','convert(float,rkthdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',6,'单价','convert(float,rkthdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',7,'金额','convert(float,round(rkthdmx.sl*rkthdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',8,'批次','rkthdmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_入库退货单明细',13,'备注','rkthdmx.bz','是')
GO

-- purchase orders (cx_cgdd, also the order picker of input_rkd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',0,'','SELECT 字段列表 FROM cgdd WHERE 日期限制 ORDER BY cgdd.rq,cgdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',1,'编号','cgdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',2,'单号','cgdd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',3,'日期','convert(varchar(10),cgdd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',4,'供应商','isnull((select mc from gys where bh=cgdd.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',5,'仓库','isnull((select mc from ckb where bh=cgdd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',6,'数量','convert(float,cgdd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',7,'金额','convert(float,cgdd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',8,'计划日期','case when cgdd.jhrq<''2000-01-01'' then '''' else convert(varchar(10),cgdd.jhrq,120) end','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',9,'到货日期','case when cgdd.dhrq<''2000-01-01'' then '''' else convert(varchar(10),cgdd.dhrq,120) end','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',10,'用途','cgdd.yt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',11,'采购方式','cgdd.cgfs','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',12,'订单号','cgdd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',13,'经手人','isnull((select xm from ygb where bh=cgdd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',14,'操作员','isnull((select xm from ygb where bh=cgdd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',15,'审核','isnull((select xm from ygb where bh=cgdd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单',16,'备注','cgdd.bz','是')
GO

-- rows of a purchase order
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',0,'','SELECT 字段列表 FROM cgddmx inner join spb on spb.bh=cgddmx.hh WHERE 条件 ORDER BY cgddmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',1,'编号','cgddmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',5,'数量','convert(float,cgddmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',6,'单价','convert(float,cgddmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',7,'金额','convert(float,round(cgddmx.sl*cgddmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',8,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',9,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',10,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',11,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_采购订单明细',12,'备注','cgddmx.bz','是')
GO

-- supplier payments (cx_fkd, bb_rb)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',0,'','SELECT 字段列表 FROM fkd WHERE 日期限制 ORDER BY fkd.rq,fkd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',1,'编号','fkd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',2,'日期','convert(varchar(10),fkd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',3,'供应商','isnull((select mc from gys where bh=fkd.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',4,'账户名称','isnull((select mc from zhb where bh=fkd.zh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',5,'付款金额','convert(float,fkd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',6,'折让名称','isnull((select mc from fyb where bh=fkd.fy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',7,'折让金额','convert(float,fkd.zrje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',8,'经手人','isnull((select xm from ygb where bh=fkd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',9,'操作员','isnull((select xm from ygb where bh=fkd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',10,'审核','isnull((select xm from ygb where bh=fkd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单',11,'备注','fkd.bz','是')
GO

-- documents settled by a payment (cx_fkd, bb_gys_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单明细',0,'','SELECT 字段列表 FROM fkdmx WHERE 条件 ORDER BY fkdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单明细',1,'类型','fkdmx.lx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单明细',2,'单号','fkdmx.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单明细',3,'金额','convert(float,fkdmx.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_付款单明细',4,'备注','fkdmx.bz','是')
GO

-- ===== sales =====
-- sales bills (cx_xsd, cx_xsd_sum, bb_rb, set_out, pos_rjz); cx_xsd reads 审核 and 状态, pos_rjz the hidden 时间, 积分兑换, 刷卡金额
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',0,'','SELECT 字段列表 FROM xsd WHERE 日期限制 ORDER BY xsd.rq,xsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',1,'编号','xsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',2,'单号','xsd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',3,'日期','convert(varchar(10),xsd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',4,'客户','isnull((select mc from khb where bh=xsd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',5,'仓库','isnull((select mc from ckb where bh=xsd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',6,'总数量','convert(float,xsd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',7,'总金额','convert(float,xsd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',8,'现金','convert(float,xsd.xj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',9,'挂账','convert(float,xsd.gz)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',10,'折让','convert(float,xsd.zr)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',11,'未结金额','convert(float,xsd.gz-isnull((select sum(je) from khskdmx where lx=''销售'' and dh=xsd.bh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',12,'账户','isnull((select mc from zhb where bh=xsd.zh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',13,'状态','xsd.zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',14,'订单号','xsd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',15,'业务类型','xsd.ywlx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',16,'经手人','isnull((select xm from ygb where bh=xsd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',17,'操作员','isnull((select xm from ygb where bh=xsd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',18,'审核','isnull((select xm from ygb where bh=xsd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',19,'备注','xsd.bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',20,'时间','convert(varchar(19),xsd.rq,120)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',21,'积分兑换','convert(float,xsd.xjjf)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单',22,'刷卡金额','convert(float,xsd.gwje)','否')
GO

-- rows of a sales bill (cx_xsd, bb_kh_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',0,'','SELECT 字段列表 FROM xsdmx inner join spb on spb.bh=xsdmx.hh WHERE 条件 ORDER BY xsdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',1,'编号','xsdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',5,'数量','convert(float,xsdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',6,'单价','convert(float,xsdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',7,'金额','convert(float,round(xsdmx.sl*xsdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',8,'批次','xsdmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单明细',13,'备注','xsdmx.bz','是')
GO

-- sales returns (cx_xsthd, bb_rb)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',0,'','SELECT 字段列表 FROM xsthd WHERE 日期限制 ORDER BY xsthd.rq,xsthd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',1,'编号','xsthd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',2,'单号','xsthd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',3,'日期','convert(varchar(10),xsthd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',4,'客户','isnull((select mc from khb where bh=xsthd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',5,'仓库','isnull((select mc from ckb where bh=xsthd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',6,'数量','convert(float,xsthd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',7,'金额','convert(float,xsthd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',8,'挂账','convert(float,xsthd.gz)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',9,'折让','convert(float,xsthd.zr)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',10,'订单号','xsthd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',11,'业务类型','xsthd.ywlx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',12,'经手人','isnull((select xm from ygb where bh=xsthd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',13,'操作员','isnull((select xm from ygb where bh=xsthd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',14,'审核','isnull((select xm from ygb where bh=xsthd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单',15,'备注','xsthd.bz','是')
GO

-- rows of a sales return (cx_xsthd, bb_kh_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',0,'','SELECT 字段列表 FROM xsthdmx inner join spb on spb.bh=xsthdmx.hh WHERE 条件 ORDER BY xsthdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',1,'编号','xsthdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',5,'数量','convert(float,xsthdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',6,'单价','convert(float,xsthdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',7,'金额','convert(float,round(xsthdmx.sl*xsthdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',8,'批次','xsthdmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售退货单明细',13,'备注','xsthdmx.bz','是')
GO

-- sales orders (cx_xsdd, also input_xsd's order picker)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',0,'','SELECT 字段列表 FROM xsdd WHERE 日期限制 ORDER BY xsdd.rq,xsdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',1,'编号','xsdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',2,'单号','xsdd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',3,'日期','convert(varchar(10),xsdd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',4,'客户','isnull((select mc from khb where bh=xsdd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',5,'仓库','isnull((select mc from ckb where bh=xsdd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',6,'数量','convert(float,isnull((select sum(sl) from xsddmx where bh=xsdd.bh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',7,'金额','convert(float,xsdd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',8,'状态','xsdd.zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',9,'经手人','isnull((select xm from ygb where bh=xsdd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',10,'操作员','isnull((select xm from ygb where bh=xsdd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',11,'审核','isnull((select xm from ygb where bh=xsdd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单',12,'备注','xsdd.bz','是')
GO

-- rows of a sales order
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',0,'','SELECT 字段列表 FROM xsddmx inner join spb on spb.bh=xsddmx.hh WHERE 条件 ORDER BY xsddmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',1,'编号','xsddmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',5,'数量','convert(float,xsddmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',6,'单价','convert(float,xsddmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',7,'金额','convert(float,round(xsddmx.sl*xsddmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',8,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',9,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',10,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',11,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售订单明细',12,'备注','xsddmx.bz','是')
GO

-- quotations (cx_bjd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',0,'','SELECT 字段列表 FROM bjd WHERE 日期限制 ORDER BY bjd.rq,bjd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',1,'编号','bjd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',2,'单号','bjd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',3,'日期','convert(varchar(10),bjd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',4,'客户','isnull((select mc from khb where bh=bjd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',5,'仓库','isnull((select mc from ckb where bh=bjd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',6,'数量','convert(float,bjd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',7,'金额','convert(float,bjd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',8,'订单号','bjd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',9,'经手人','isnull((select xm from ygb where bh=bjd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',10,'操作员','isnull((select xm from ygb where bh=bjd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',11,'审核','isnull((select xm from ygb where bh=bjd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单',12,'备注','bjd.bz','是')
GO

-- rows of a quotation
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',0,'','SELECT 字段列表 FROM bjdmx inner join spb on spb.bh=bjdmx.hh WHERE 条件 ORDER BY bjdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',1,'编号','bjdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',5,'数量','convert(float,bjdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',6,'单价','convert(float,bjdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',7,'金额','convert(float,round(bjdmx.sl*bjdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',8,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',9,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',10,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',11,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_报价单明细',12,'备注','bjdmx.bz','是')
GO

-- gift slips (cx_zsd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',0,'','SELECT 字段列表 FROM zsd WHERE 日期限制 ORDER BY zsd.rq,zsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',1,'编号','zsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',2,'单号','zsd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',3,'日期','convert(varchar(10),zsd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',4,'客户','isnull((select mc from khb where bh=zsd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',5,'仓库','isnull((select mc from ckb where bh=zsd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',6,'数量','convert(float,zsd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',7,'金额','convert(float,zsd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',8,'订单号','zsd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',9,'经手人','isnull((select xm from ygb where bh=zsd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',10,'操作员','isnull((select xm from ygb where bh=zsd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',11,'审核','isnull((select xm from ygb where bh=zsd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单',12,'备注','zsd.bz','是')
GO

-- rows of a gift slip
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',0,'','SELECT 字段列表 FROM zsdmx inner join spb on spb.bh=zsdmx.hh WHERE 条件 ORDER BY zsdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',1,'编号','zsdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',5,'数量','convert(float,zsdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',6,'单价','convert(float,zsdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',7,'金额','convert(float,round(zsdmx.sl*zsdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',8,'批次','zsdmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_赠送单明细',13,'备注','zsdmx.bz','是')
GO

-- products of several sales bills summed (cx_xsd_sum; 条件 = xsdmx.bh in (...))
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',0,'','SELECT 字段列表 FROM xsdmx inner join spb on spb.bh=xsdmx.hh WHERE 条件 GROUP BY xsdmx.hh,spb.hh,spb.gg,spb.dw,spb.tm ORDER BY spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',1,'编号','xsdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',5,'数量','convert(float,sum(xsdmx.sl))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',6,'金额','convert(float,sum(round(xsdmx.sl*xsdmx.dj,2)))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',7,'单据数','count(distinct xsdmx.bh)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_多单汇总',8,'条码','spb.tm','是')
GO

-- prices products were sold at (cx_dj)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',0,'','SELECT 字段列表 FROM xsd inner join xsdmx on xsdmx.bh=xsd.bh inner join spb on spb.bh=xsdmx.hh WHERE 日期限制 ORDER BY xsd.rq,xsd.bh,xsdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',1,'编号','xsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',2,'日期','convert(varchar(10),xsd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',3,'单号','xsd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',4,'客户','isnull((select mc from khb where bh=xsd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',5,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',6,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',7,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',8,'单价','convert(float,xsdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',9,'数量','convert(float,xsdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',10,'金额','convert(float,round(xsdmx.sl*xsdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售价格',11,'备注','xsdmx.bz','是')
GO

-- history of changed and deleted sales bills (cx_old_xsd); a delete leaves the new values empty
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',0,'','SELECT 字段列表 FROM oldxsd WHERE 日期限制 ORDER BY oldxsd.rq,oldxsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',1,'编号','oldxsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',2,'修改时间','convert(varchar(19),oldxsd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',3,'类型','case when oldxsd.newkh=0 then ''删除'' else ''修改'' end','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',4,'销售单编号','oldxsd.oldbh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',5,'原日期','convert(varchar(10),oldxsd.oldrq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',6,'原客户','isnull((select mc from khb where bh=oldxsd.oldkh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',7,'原仓库','isnull((select mc from ckb where bh=oldxsd.oldck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',8,'原金额','convert(float,oldxsd.oldje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',9,'新日期','case when oldxsd.newrq<''2000-01-01'' then '''' else convert(varchar(10),oldxsd.newrq,120) end','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',10,'新客户','isnull((select mc from khb where bh=oldxsd.newkh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',11,'新仓库','isnull((select mc from ckb where bh=oldxsd.newck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',12,'新金额','convert(float,oldxsd.newje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',13,'操作员','isnull((select xm from ygb where bh=oldxsd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改',14,'机器','oldxsd.bs','是')
GO

-- rows of one change
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',0,'','SELECT 字段列表 FROM oldxsdmx inner join spb on spb.bh=oldxsdmx.hh WHERE 条件 ORDER BY spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',1,'编号','oldxsdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',5,'原数量','convert(float,oldxsdmx.oldsl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',6,'原单价','convert(float,oldxsdmx.olddj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',7,'新数量','convert(float,oldxsdmx.newsl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_销售单修改明细',8,'新单价','convert(float,oldxsdmx.newdj)','是')
GO

-- ===== stock =====
-- transfers (cx_dbd, bb_rb: 出仓, 入仓, 金额)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',0,'','SELECT 字段列表 FROM dbd WHERE 日期限制 ORDER BY dbd.rq,dbd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',1,'编号','dbd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',2,'单号','dbd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',3,'日期','convert(varchar(10),dbd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',4,'出仓','isnull((select mc from ckb where bh=dbd.ckout),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',5,'入仓','isnull((select mc from ckb where bh=dbd.ckint),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',6,'数量','convert(float,dbd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',7,'金额','convert(float,dbd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',8,'经手人','isnull((select xm from ygb where bh=dbd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',9,'操作员','isnull((select xm from ygb where bh=dbd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',10,'审核','isnull((select xm from ygb where bh=dbd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单',11,'备注','dbd.bz','是')
GO

-- rows of a transfer
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',0,'','SELECT 字段列表 FROM dbdmx inner join spb on spb.bh=dbdmx.hh WHERE 条件 ORDER BY dbdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',1,'编号','dbdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',5,'数量','convert(float,dbdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',6,'单价','convert(float,dbdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',7,'金额','convert(float,round(dbdmx.sl*dbdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',8,'批次','dbdmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调拨单明细',13,'备注','dbdmx.bz','是')
GO

-- stock gain / loss slips (cx_syd); 数量 > 0 gain, < 0 loss
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',0,'','SELECT 字段列表 FROM syd WHERE 日期限制 ORDER BY syd.rq,syd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',1,'编号','syd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',2,'单号','syd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',3,'日期','convert(varchar(10),syd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',4,'仓库','isnull((select mc from ckb where bh=syd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',5,'数量','convert(float,syd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',6,'金额','convert(float,syd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',7,'经手人','isnull((select xm from ygb where bh=syd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',8,'操作员','isnull((select xm from ygb where bh=syd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',9,'审核','isnull((select xm from ygb where bh=syd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单',10,'备注','syd.bz','是')
GO

-- rows of a gain / loss slip
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',0,'','SELECT 字段列表 FROM sydmx inner join spb on spb.bh=sydmx.hh WHERE 条件 ORDER BY sydmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',1,'编号','sydmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',5,'数量','convert(float,sydmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',6,'单价','convert(float,sydmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',7,'金额','convert(float,round(sydmx.sl*sydmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',8,'批次','sydmx.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',9,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',10,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',11,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',12,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_损益单明细',13,'备注','sydmx.bz','是')
GO

-- stock counts (cx_pdd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',0,'','SELECT 字段列表 FROM pdd WHERE 日期限制 ORDER BY pdd.rq,pdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',1,'编号','pdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',2,'单号','pdd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',3,'日期','convert(varchar(10),pdd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',4,'仓库','isnull((select mc from ckb where bh=pdd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',5,'盈亏数量','convert(float,pdd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',6,'金额','convert(float,pdd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',7,'经手人','isnull((select xm from ygb where bh=pdd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',8,'操作员','isnull((select xm from ygb where bh=pdd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',9,'审核','isnull((select xm from ygb where bh=pdd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单',10,'备注','pdd.bz','是')
GO

-- rows of a stock count: counted, book and difference
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',0,'','SELECT 字段列表 FROM pddmx inner join spb on spb.bh=pddmx.hh WHERE 条件 ORDER BY pddmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',1,'编号','pddmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',5,'实盘数','convert(float,pddmx.sps)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',6,'账面数','convert(float,pddmx.zms)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',7,'盈亏数','convert(float,pddmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',8,'单价','convert(float,pddmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',9,'金额','convert(float,round(pddmx.sl*pddmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',10,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',11,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_盘点单明细',12,'备注','pddmx.bz','是')
GO

-- assembly slips (cx_spzhd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',0,'','SELECT 字段列表 FROM spzhd WHERE 日期限制 ORDER BY spzhd.rq,spzhd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',1,'编号','spzhd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',2,'日期','convert(varchar(10),spzhd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',3,'商品','isnull((select hh from spb where bh=spzhd.spnew),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',4,'仓库','isnull((select mc from ckb where bh=spzhd.ck),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',5,'数量','convert(float,spzhd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',6,'成本','convert(float,spzhd.cb)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',7,'供应商','isnull((select mc from gys where bh=spzhd.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',8,'经手人','isnull((select xm from ygb where bh=spzhd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',9,'操作员','isnull((select xm from ygb where bh=spzhd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',10,'审核','isnull((select xm from ygb where bh=spzhd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单',11,'备注','spzhd.bz','是')
GO

-- rows of an assembly slip: the product (+), then its materials (-)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',0,'','SELECT 字段列表 FROM spzhdmx inner join spb on spb.bh=spzhdmx.hh WHERE 条件 ORDER BY spzhdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',1,'编号','spzhdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',5,'数量','convert(float,spzhdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',6,'成本价','convert(float,spzhdmx.cbj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合单明细',7,'备注','spzhdmx.bz','是')
GO

-- material lists of assembled products (cx_spzh); 编号 = product, 材料编号 = material
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',0,'','SELECT 字段列表 FROM spzhb inner join spb a on a.bh=spzhb.spnew inner join spb b on b.bh=spzhb.spold WHERE 日期限制 ORDER BY a.hh,spzhb.ord,b.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',1,'编号','spzhb.spnew','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',2,'成品','a.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',3,'材料','b.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',4,'规格','b.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',5,'单位','b.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',6,'单位用量','convert(float,spzhb.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',7,'单位成本','convert(float,spzhb.cb)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_组合设置',8,'材料编号','spzhb.spold','是')
GO

-- stock per product and batch over the documents that carry a batch (cx_pc)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批次库存',0,'','SELECT 字段列表 FROM (select hh,pc,sl from rkdmx union all select hh,pc,0-sl from rkthdmx union all select hh,pc,0-sl from xsdmx union all select hh,pc,sl from xsthdmx union all select hh,pc,sl from sydmx union all select hh,pc,0-sl from zsdmx) as pcb inner join spb on spb.bh=pcb.hh WHERE 日期限制 and pcb.pc<>'''' GROUP BY spb.hh,spb.gg,spb.dw,pcb.pc HAVING sum(pcb.sl)<>0 ORDER BY spb.hh,pcb.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批次库存',1,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批次库存',2,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批次库存',3,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批次库存',4,'批次','pcb.pc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批次库存',5,'库存','convert(float,sum(pcb.sl))','是')
GO

-- ===== customers =====
-- customers' sell-through slips (cx_lsd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',0,'','SELECT 字段列表 FROM lsd WHERE 日期限制 ORDER BY lsd.rq,lsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',1,'编号','lsd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',2,'单号','lsd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',3,'日期','convert(varchar(10),lsd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',4,'客户','isnull((select mc from khb where bh=lsd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',5,'数量','convert(float,lsd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',6,'金额','convert(float,lsd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',7,'挂账','convert(float,lsd.gz)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',8,'折让','convert(float,lsd.zr)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',9,'状态','lsd.zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',10,'订单号','lsd.ddh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',11,'经手人','isnull((select xm from ygb where bh=lsd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',12,'操作员','isnull((select xm from ygb where bh=lsd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',13,'审核','isnull((select xm from ygb where bh=lsd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单',14,'备注','lsd.bz','是')
GO

-- rows of a sell-through slip (cx_lsd, bb_kh_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',0,'','SELECT 字段列表 FROM lsdmx inner join spb on spb.bh=lsdmx.hh WHERE 条件 ORDER BY lsdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',1,'编号','lsdmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',5,'数量','convert(float,lsdmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',6,'单价','convert(float,lsdmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',7,'金额','convert(float,round(lsdmx.sl*lsdmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',8,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',9,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',10,'产地','spb.cd','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',11,'别名','spb.mc','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_零售单明细',12,'备注','lsdmx.bz','是')
GO

-- customer stock counts (cx_khpdd)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',0,'','SELECT 字段列表 FROM khpdd WHERE 日期限制 ORDER BY khpdd.rq,khpdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',1,'编号','khpdd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',2,'单号','khpdd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',3,'日期','convert(varchar(10),khpdd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',4,'客户','isnull((select mc from khb where bh=khpdd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',5,'盈亏数量','convert(float,khpdd.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',6,'金额','convert(float,khpdd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',7,'经手人','isnull((select xm from ygb where bh=khpdd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',8,'操作员','isnull((select xm from ygb where bh=khpdd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',9,'审核','isnull((select xm from ygb where bh=khpdd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单',10,'备注','khpdd.bz','是')
GO

-- rows of a customer stock count
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',0,'','SELECT 字段列表 FROM khpddmx inner join spb on spb.bh=khpddmx.hh WHERE 条件 ORDER BY khpddmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',1,'编号','khpddmx.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',5,'实盘数','convert(float,khpddmx.sps)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',6,'账面数','convert(float,khpddmx.zms)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',7,'盈亏数','convert(float,khpddmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',8,'单价','convert(float,khpddmx.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',9,'金额','convert(float,round(khpddmx.sl*khpddmx.dj,2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',10,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',11,'编码','spb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户盘点单明细',12,'备注','khpddmx.bz','是')
GO

-- stock held by each customer (cx_khkc), valued at the customer's price
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',0,'','SELECT 字段列表 FROM khkcb inner join spb on spb.bh=khkcb.hh WHERE 日期限制 and khkcb.sl<>0 ORDER BY khkcb.kh,spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',1,'客户','isnull((select mc from khb where bh=khkcb.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',5,'数量','convert(float,khkcb.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',6,'定价','convert(float,isnull((select max(dj) from khdjb where kh=khkcb.kh and hh=khkcb.hh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',7,'金额','convert(float,round(khkcb.sl*isnull((select max(dj) from khdjb where kh=khkcb.kh and hh=khkcb.hh),0),2))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',8,'条码','spb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户库存',9,'编码','spb.bm','是')
GO

-- special-price plans starting in the range (cx_tj)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',0,'','SELECT 字段列表 FROM tjmx WHERE 日期限制 ORDER BY tjmx.rq1,tjmx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',1,'编号','tjmx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',2,'开始日期','convert(varchar(10),tjmx.rq1,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',3,'结束日期','convert(varchar(10),tjmx.rq2,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',4,'客户','case when tjmx.kh=0 then ''全部客户'' else isnull((select mc from khb where bh=tjmx.kh),'''') end','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',5,'品名','isnull((select hh from spb where bh=tjmx.hh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',6,'特价','convert(float,tjmx.tj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',7,'特价零售价','convert(float,tjmx.lsj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',8,'数量','convert(float,tjmx.sl)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',9,'经手人','isnull((select xm from ygb where bh=tjmx.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',10,'操作员','isnull((select xm from ygb where bh=tjmx.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',11,'审核','isnull((select xm from ygb where bh=tjmx.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品特价',12,'备注','tjmx.bz','是')
GO

-- products that have customer prices (cx_khdj_sp, left grid)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',0,'','SELECT 字段列表 FROM spb WHERE spb.bh in (select hh from khdjb) ORDER BY spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',1,'编号','spb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',5,'品牌','spb.pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',6,'类别','spb.lb','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',7,'定价客户数','(select count(*) from khdjb where hh=spb.bh)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按商品查询定价',8,'客户库存','convert(float,isnull((select sum(sl) from khkcb where hh=spb.bh),0))','是')
GO

-- customers' prices of one product (cx_khdj_sp): 条件限制 = khdjb.hh=n, 品名限制 = hh=n; 编号 = customer
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',0,'','SELECT 字段列表 FROM khdjb inner join khb on khb.bh=khdjb.kh WHERE 条件限制 ORDER BY khb.mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',1,'编号','khdjb.kh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',2,'客户','khb.mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',3,'定价','convert(float,khdjb.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',4,'零售价','convert(float,khdjb.lsj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',5,'库存','convert(float,isnull((select sum(sl) from khkcb where 品名限制 and kh=khdjb.kh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_商品客户定价',6,'备注','khdjb.bz','是')
GO

-- prices of one customer (cx_khdj_kh): 条件限制 = kh=@khis [and spb.zt like ...]; 编号 = product
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',0,'','SELECT 字段列表 FROM khdjb inner join spb on spb.bh=khdjb.hh WHERE 条件限制 ORDER BY khdjb.ord,spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',1,'编号','khdjb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',2,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',3,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',4,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',5,'定价','convert(float,khdjb.dj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',6,'零售价','convert(float,khdjb.lsj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',7,'库存','convert(float,isnull((select sum(sl) from khkcb where kh=khdjb.kh and hh=khdjb.hh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',8,'条码','khdjb.tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',9,'编码','khdjb.bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_按客户查询定价',10,'备注','khdjb.bz','是')
GO

-- bulk price change (edit_dj): 是否选择 ticks, 新<price> empty texts the user fills; the price captions are the
-- default 价格N名称 settings (a renamed price needs its columns renamed, as the setting says)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',0,'','SELECT 字段列表 FROM spb WHERE spb.zt like ''%查%'' ORDER BY spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',1,'是否选择','convert(bit,0)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',2,'编号','spb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',3,'品名','spb.hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',4,'规格','spb.gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',5,'单位','spb.dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',6,'品牌','spb.pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',7,'类别','spb.lb','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',8,'进价','convert(float,spb.jj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',9,'新进价','''''','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',10,'价格1','convert(float,spb.dj1)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',11,'新价格1','''''','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',12,'价格2','convert(float,spb.dj2)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',13,'新价格2','''''','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',14,'价格3','convert(float,spb.dj3)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',15,'新价格3','''''','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',16,'价格4','convert(float,spb.dj4)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',17,'新价格4','''''','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',18,'价格5','convert(float,spb.dj5)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_批量调价',19,'新价格5','''''','否')
GO

-- ===== money =====
-- customer receipts (cx_khskd, bb_rb)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',0,'','SELECT 字段列表 FROM khskd WHERE 日期限制 ORDER BY khskd.rq,khskd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',1,'编号','khskd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',2,'日期','convert(varchar(10),khskd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',3,'客户','isnull((select mc from khb where bh=khskd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',4,'账户名称','isnull((select mc from zhb where bh=khskd.zh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',5,'收款金额','convert(float,khskd.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',6,'折让名称','isnull((select mc from fyb where bh=khskd.fy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',7,'折让金额','convert(float,khskd.zrje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',8,'经手人','isnull((select xm from ygb where bh=khskd.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',9,'操作员','isnull((select xm from ygb where bh=khskd.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',10,'审核','isnull((select xm from ygb where bh=khskd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单',11,'备注','khskd.bz','是')
GO

-- documents settled by a receipt (cx_khskd, bb_kh_mx)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单明细',0,'','SELECT 字段列表 FROM khskdmx WHERE 条件 ORDER BY khskdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单明细',1,'类型','khskdmx.lx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单明细',2,'单号','khskdmx.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单明细',3,'金额','convert(float,khskdmx.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款单明细',4,'备注','khskdmx.bz','是')
GO

-- every document settled by receipts in the range (cx_khskmx); 编号 = the receipt
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',0,'','SELECT 字段列表 FROM khskd inner join khskdmx on khskdmx.bh=khskd.bh WHERE 日期限制 ORDER BY khskd.rq,khskd.bh,khskdmx.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',1,'编号','khskd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',2,'日期','convert(varchar(10),khskd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',3,'客户','isnull((select mc from khb where bh=khskd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',4,'类型','khskdmx.lx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',5,'单号','khskdmx.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',6,'金额','convert(float,khskdmx.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',7,'账户','isnull((select mc from zhb where bh=khskd.zh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收款明细',8,'备注','khskdmx.bz','是')
GO

-- allowances given on receipts in the range (cx_khzr); 编号 = the receipt
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',0,'','SELECT 字段列表 FROM khskd inner join khskzr on khskzr.bh=khskd.bh WHERE 日期限制 ORDER BY khskd.rq,khskd.bh,khskzr.ord','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',1,'编号','khskd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',2,'日期','convert(varchar(10),khskd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',3,'客户','isnull((select mc from khb where bh=khskd.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',4,'折让名称','isnull((select mc from fyb where bh=khskzr.zr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',5,'折让金额','convert(float,khskzr.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',6,'品牌','khskzr.pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_客户折让',7,'备注','khskzr.bz','是')
GO

-- income and expense entries (cx_fy, bb_rb: 类别, 收支名称, 收入, 支出, 账户)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',0,'','SELECT 字段列表 FROM fymx WHERE 日期限制 ORDER BY fymx.rq,fymx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',1,'编号','fymx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',2,'日期','convert(varchar(10),fymx.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',3,'类别','isnull((select lx from fyb where bh=fymx.fy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',4,'收支名称','isnull((select mc from fyb where bh=fymx.fy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',5,'收入','convert(float,fymx.jeint)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',6,'支出','convert(float,fymx.jeout)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',7,'账户','isnull((select mc from zhb where bh=fymx.zh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',8,'客户','isnull((select mc from khb where bh=fymx.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',9,'供应商','isnull((select mc from gys where bh=fymx.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',10,'部门','fymx.bumen','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',11,'品牌','fymx.pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',12,'经手人','isnull((select xm from ygb where bh=fymx.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',13,'操作员','isnull((select xm from ygb where bh=fymx.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',14,'审核','isnull((select xm from ygb where bh=fymx.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_收支单',15,'备注','fymx.bz','是')
GO

-- transfers between accounts (cx_zhzz, bb_rb)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',0,'','SELECT 字段列表 FROM zzmx WHERE 日期限制 ORDER BY zzmx.rq,zzmx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',1,'编号','zzmx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',2,'日期','convert(varchar(10),zzmx.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',3,'转出账户','isnull((select mc from zhb where bh=zzmx.zhout),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',4,'转入账户','isnull((select mc from zhb where bh=zzmx.zhint),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',5,'金额','convert(float,zzmx.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',6,'经手人','isnull((select xm from ygb where bh=zzmx.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',7,'操作员','isnull((select xm from ygb where bh=zzmx.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',8,'审核','isnull((select xm from ygb where bh=zzmx.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_存取款单',9,'备注','zzmx.bz','是')
GO

-- other receivables and payables (cx_qtysyf)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',0,'','SELECT 字段列表 FROM qtysyf WHERE 日期限制 ORDER BY qtysyf.rq,qtysyf.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',1,'编号','qtysyf.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',2,'日期','convert(varchar(10),qtysyf.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',3,'项目','isnull((select mc from fyb where bh=qtysyf.fy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',4,'客户','isnull((select mc from khb where bh=qtysyf.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',5,'供应商','isnull((select mc from gys where bh=qtysyf.gys),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',6,'客户应收','convert(float,qtysyf.khys)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',7,'供应商应付','convert(float,qtysyf.gysyf)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',8,'部门','qtysyf.bumen','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',9,'品牌','qtysyf.pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',10,'经手人','isnull((select xm from ygb where bh=qtysyf.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',11,'操作员','isnull((select xm from ygb where bh=qtysyf.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',12,'审核','isnull((select xm from ygb where bh=qtysyf.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_其他应收应付',13,'备注','qtysyf.bz','是')
GO

-- member points entries (cx_khjf)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',0,'','SELECT 字段列表 FROM khjfb WHERE 日期限制 ORDER BY khjfb.rq,khjfb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',1,'编号','khjfb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',2,'日期','convert(varchar(10),khjfb.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',3,'会员','isnull((select mc from khb where bh=khjfb.kh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',4,'业务类型','khjfb.lx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',5,'积分','convert(float,khjfb.jf)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',6,'经手人','isnull((select xm from ygb where bh=khjfb.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',7,'操作员','isnull((select xm from ygb where bh=khjfb.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_积分业务',8,'备注','khjfb.bz','是')
GO

-- shopping-card top-ups (cx_gwk)
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',0,'','SELECT 字段列表 FROM gwkmx WHERE 日期限制 ORDER BY gwkmx.rq,gwkmx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',1,'编号','gwkmx.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',2,'日期','convert(varchar(10),gwkmx.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',3,'卡号','isnull((select mc from gwk where bh=gwkmx.gwk),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',4,'持卡人','isnull((select xm from gwk where bh=gwkmx.gwk),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',5,'金额','convert(float,gwkmx.je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',6,'经手人','isnull((select xm from ygb where bh=gwkmx.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',7,'操作员','isnull((select xm from ygb where bh=gwkmx.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_购物卡充值',8,'备注','gwkmx.bz','是')
GO

