-- caltalia database: SQL texts of the freight windows (lf.getsql "查询_*", table sqlb) that come with the
-- windows written for the freight/waybill cluster. Row 序号 0 is the template, rows 序号>=1 its columns.
-- Same rules as 03_cx.sql: one upper-case SELECT in the outer query, sub-queries lower case, 编号 (int) is
-- the record number (hidden by the window).

-- 调度单查询 (cx_ddb, on cx_base): the dispatch sheet ddb; cx_base puts "1=1 and ddb.bh=@ddbh" in 日期限制.
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',0,'','SELECT 字段列表 FROM ddb WHERE 日期限制 ORDER BY ddb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',1,'编号','ddb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',2,'调度单号','ddb.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',3,'日期','convert(varchar(10),ddb.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',4,'发货站','isnull((select mc from zdb where bh=ddb.fhz),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',5,'到货站','isnull((select mc from zdb where bh=ddb.dhz),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',6,'车辆','isnull((select mc from clb where bh=ddb.cl),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',7,'经手人','isnull((select xm from ygb where bh=ddb.jsr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',8,'运单数','(select count(*) from tyd where tyd.ddbh=ddb.bh)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',9,'运费','convert(float,isnull((select sum(yfje) from tyd where tyd.ddbh=ddb.bh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',10,'代收货款','convert(float,isnull((select sum(dshk) from tyd where tyd.ddbh=ddb.bh),0))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',11,'发站运费','convert(float,ddb.fzyf)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',12,'到站运费','convert(float,ddb.dzyf)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',13,'操作员','isnull((select xm from ygb where bh=ddb.czy),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',14,'审核','isnull((select xm from ygb where bh=ddb.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单',15,'备注','ddb.bz','是')
GO

-- waybills of one dispatch sheet (cx_ddb): cx_base puts "ddb.bh=@bh" in 条件, so the waybills (tyd.ddbh)
-- are joined to their sheet; 编号 is the waybill number.
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',0,'','SELECT 字段列表 FROM tyd inner join ddb on ddb.bh=tyd.ddbh WHERE 条件 ORDER BY tyd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',1,'编号','tyd.bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',2,'运单号','tyd.ydh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',3,'单号','tyd.dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',4,'日期','convert(varchar(10),tyd.rq,120)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',5,'发货站','isnull((select mc from zdb where bh=tyd.fhz),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',6,'到货站','isnull((select mc from zdb where bh=tyd.dhz),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',7,'发货人','tyd.fhr','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',8,'发货人电话','tyd.fhrdh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',9,'收货人','tyd.shr','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',10,'收货人电话','tyd.shrdh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',11,'货物名称','tyd.hwmc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',12,'数量','convert(float,tyd.slsum)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',13,'运费','convert(float,tyd.yfje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',14,'代收货款','convert(float,tyd.dshk)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',15,'付款方式','case tyd.fkfs when 1 then ''已付'' when 2 then ''提付'' when 3 then ''回单付'' when 4 then ''现付未结'' else '''' end','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',16,'开票人','isnull((select xm from ygb where bh=tyd.kpr),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',17,'审核','isnull((select xm from ygb where bh=tyd.sh),'''')','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('查询_调度单明细',18,'备注','tyd.bz','是')
GO
