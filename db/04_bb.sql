-- caltalia database: SQL texts of the reports (lf.getsql / lf.getsqlall "报表_*", table sqlb) and the
-- tree groupings of the report grids (setgroup). Each template keeps the placeholder words its window
-- replaces (日期限制, 流水明细表, 流水表条件, 分组设置, '' as 分组选择, with rollup, _条件 ...); see the window
-- named in the comment. Columns that a window groups by or totals are text or float as the window needs:
-- group columns are text (rollup rows get isnull(x,'无')), the first column of a ledger is text.

-- 报表_流水明细表: sales lines (bbxs, bb_xs_ts, bb_khsk_lr; bb_syd_sum/bb_zsd_sum/bb_lsd_sum replace xsd by syd/zsd/lsd, returns replace xsd by xsthd and xsthdmx.sl by (0-xsthdmx.sl)); 类型 follows the table name
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_流水明细表',0,'','select 字段列表 from xsd inner join xsdmx on xsd.bh=xsdmx.bh inner join spb on xsdmx.hh=spb.bh left join khb on xsd.kh=khb.bh where 日期限制','是'),
('报表_流水明细表',1,'日期','convert(varchar(10),xsd.rq,120)','是'),
('报表_流水明细表',2,'月份','convert(varchar(7),xsd.rq,120)','是'),
('报表_流水明细表',3,'单号','convert(varchar(20),xsd.bh)','是'),
('报表_流水明细表',4,'类型','case when ''xsd'' like ''%th%'' then ''退货'' when ''xsd'' like ''sy%'' then ''损益'' when ''xsd'' like ''zs%'' then ''赠送'' when ''xsd'' like ''ls%'' then ''实销'' else ''销售'' end','是'),
('报表_流水明细表',5,'客户','khb.mc','是'),
('报表_流水明细表',6,'地区','khb.dq','是'),
('报表_流水明细表',7,'分类','khb.fl','是'),
('报表_流水明细表',8,'部门','khb.bumen','是'),
('报表_流水明细表',9,'业务员','khb.yw','是'),
('报表_流水明细表',10,'品名','spb.hh','是'),
('报表_流水明细表',11,'别名','spb.mc','是'),
('报表_流水明细表',12,'条码品名','spb.tm+'' ''+spb.hh','是'),
('报表_流水明细表',13,'品名别名','spb.hh+'' ''+spb.mc','是'),
('报表_流水明细表',14,'品牌','spb.pp','是'),
('报表_流水明细表',15,'类别','spb.lb','是'),
('报表_流水明细表',16,'小类','spb.xl','是'),
('报表_流水明细表',17,'规格','spb.gg','是'),
('报表_流水明细表',18,'单位','spb.dw','是'),
('报表_流水明细表',19,'供应商','(select mc from gys where gys.bh=spb.gys)','是'),
('报表_流水明细表',20,'仓库','(select mc from ckb where ckb.bh=xsdmx.ck)','是'),
('报表_流水明细表',21,'经手人','(select xm from ygb where ygb.bh=xsd.jsr)','是'),
('报表_流水明细表',22,'操作员','(select xm from ygb where ygb.bh=xsd.czy)','是'),
('报表_流水明细表',23,'批次','xsdmx.pc','是'),
('报表_流水明细表',24,'业务类型','xsd.ywlx','是'),
('报表_流水明细表',25,'数量','xsdmx.sl','是'),
('报表_流水明细表',26,'件数','case when spb.bzs>1 then xsdmx.sl/spb.bzs else xsdmx.sl end','是'),
('报表_流水明细表',27,'单价','xsdmx.dj','是'),
('报表_流水明细表',28,'金额','xsdmx.sl*xsdmx.dj','是'),
('报表_流水明细表',29,'成本','xsdmx.sl*xsdmx.cbj','是'),
('报表_流水明细表',30,'毛利','xsdmx.sl*xsdmx.dj-xsdmx.sl*xsdmx.cbj','是'),
('报表_流水明细表',31,'备注','xsdmx.bz','是')
GO
-- 报表_销售分析表: grouped sales (bbxs): 分组 placeholders and rollup replaced by the window
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_销售分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA where 流水表条件 group by 分组设置 with rollup','是'),
('报表_销售分析表',1,'数量','convert(float,sum(数量))','是'),
('报表_销售分析表',2,'件数','convert(float,sum(件数))','否'),
('报表_销售分析表',3,'金额','convert(float,sum(金额))','是'),
('报表_销售分析表',4,'成本','convert(float,sum(成本))','否'),
('报表_销售分析表',5,'毛利','convert(float,sum(毛利))','否'),
('报表_销售分析表',6,'毛利率','case when sum(金额)<>0 then convert(decimal(10,2),sum(毛利)*100/sum(金额)) end','否'),
('报表_销售分析表',7,'单数','count(distinct 类型+单号)','是')
GO
-- 报表_损益分析表: grouped loss/gain lines (bb_syd_sum, 报表_流水明细表 on syd)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_损益分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA where 流水表条件 group by 分组设置 with rollup','是'),
('报表_损益分析表',1,'数量','convert(float,sum(数量))','是'),
('报表_损益分析表',2,'金额','convert(float,sum(金额))','是'),
('报表_损益分析表',3,'成本','convert(float,sum(成本))','是'),
('报表_损益分析表',4,'单数','count(distinct 单号)','是')
GO
-- 报表_赠送分析表: grouped gift lines (bb_zsd_sum, 报表_流水明细表 on zsd)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_赠送分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA where 流水表条件 group by 分组设置 with rollup','是'),
('报表_赠送分析表',1,'数量','convert(float,sum(数量))','是'),
('报表_赠送分析表',2,'金额','convert(float,sum(金额))','是'),
('报表_赠送分析表',3,'成本','convert(float,sum(成本))','是'),
('报表_赠送分析表',4,'单数','count(distinct 单号)','是')
GO
-- 报表_客户实销分析表: grouped shop retail lines (bb_lsd_sum, 报表_流水明细表 on lsd)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户实销分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA where 流水表条件 group by 分组设置 with rollup','是'),
('报表_客户实销分析表',1,'数量','convert(float,sum(数量))','是'),
('报表_客户实销分析表',2,'金额','convert(float,sum(金额))','是'),
('报表_客户实销分析表',3,'成本','convert(float,sum(成本))','否'),
('报表_客户实销分析表',4,'毛利','convert(float,sum(毛利))','否'),
('报表_客户实销分析表',5,'单数','count(distinct 单号)','是')
GO
-- 报表_进货流水明细表: purchase lines (bb_jh_sum; returns replace rkd by rkthd and rkthdmx.sl by (0-rkthdmx.sl))
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_进货流水明细表',0,'','select 字段列表 from rkd inner join rkdmx on rkd.bh=rkdmx.bh inner join spb on rkdmx.hh=spb.bh left join gys on rkd.gys=gys.bh where 日期限制','是'),
('报表_进货流水明细表',1,'日期','convert(varchar(10),rkd.rq,120)','是'),
('报表_进货流水明细表',2,'月份','convert(varchar(7),rkd.rq,120)','是'),
('报表_进货流水明细表',3,'单号','convert(varchar(20),rkd.bh)','是'),
('报表_进货流水明细表',4,'类型','case when ''rkd'' like ''%th%'' then ''采购退货'' else ''进货'' end','是'),
('报表_进货流水明细表',5,'供应商','gys.mc','是'),
('报表_进货流水明细表',6,'品名','spb.hh','是'),
('报表_进货流水明细表',7,'别名','spb.mc','是'),
('报表_进货流水明细表',8,'品牌','spb.pp','是'),
('报表_进货流水明细表',9,'类别','spb.lb','是'),
('报表_进货流水明细表',10,'小类','spb.xl','是'),
('报表_进货流水明细表',11,'规格','spb.gg','是'),
('报表_进货流水明细表',12,'单位','spb.dw','是'),
('报表_进货流水明细表',13,'厂家','spb.cd','是'),
('报表_进货流水明细表',14,'仓库','(select mc from ckb where ckb.bh=rkdmx.ck)','是'),
('报表_进货流水明细表',15,'经手人','(select xm from ygb where ygb.bh=rkd.jsr)','是'),
('报表_进货流水明细表',16,'操作员','(select xm from ygb where ygb.bh=rkd.czy)','是'),
('报表_进货流水明细表',17,'批次','rkdmx.pc','是'),
('报表_进货流水明细表',18,'数量','rkdmx.sl','是'),
('报表_进货流水明细表',19,'件数','case when spb.bzs>1 then rkdmx.sl/spb.bzs else rkdmx.sl end','是'),
('报表_进货流水明细表',20,'单价','rkdmx.dj','是'),
('报表_进货流水明细表',21,'金额','rkdmx.sl*rkdmx.dj','是'),
('报表_进货流水明细表',22,'备注','rkdmx.bz','是')
GO
-- 报表_进货分析表: grouped purchases (bb_jh_sum)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_进货分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA where 流水表条件 group by 分组设置 with rollup','是'),
('报表_进货分析表',1,'数量','convert(float,sum(数量))','是'),
('报表_进货分析表',2,'件数','convert(float,sum(件数))','否'),
('报表_进货分析表',3,'金额','convert(float,sum(金额))','是'),
('报表_进货分析表',4,'单数','count(distinct 单号)','是')
GO
-- 报表_盘点流水明细表: stock count lines (bb_pd_sum; bb_khpd_sum replaces 仓库/ck/pdd by 客户/kh/khpdd); 数量 = gain or loss
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_盘点流水明细表',0,'','select 字段列表 from pdd inner join pddmx on pdd.bh=pddmx.bh inner join spb on pddmx.hh=spb.bh left join ckb on pdd.ck=ckb.bh where 日期限制','是'),
('报表_盘点流水明细表',1,'日期','convert(varchar(10),pdd.rq,120)','是'),
('报表_盘点流水明细表',2,'月份','convert(varchar(7),pdd.rq,120)','是'),
('报表_盘点流水明细表',3,'单号','convert(varchar(20),pdd.bh)','是'),
('报表_盘点流水明细表',4,'仓库','ckb.mc','是'),
('报表_盘点流水明细表',5,'品名','spb.hh','是'),
('报表_盘点流水明细表',6,'别名','spb.mc','是'),
('报表_盘点流水明细表',7,'品牌','spb.pp','是'),
('报表_盘点流水明细表',8,'类别','spb.lb','是'),
('报表_盘点流水明细表',9,'小类','spb.xl','是'),
('报表_盘点流水明细表',10,'规格','spb.gg','是'),
('报表_盘点流水明细表',11,'单位','spb.dw','是'),
('报表_盘点流水明细表',12,'供应商','(select mc from gys where gys.bh=spb.gys)','是'),
('报表_盘点流水明细表',13,'业务员','(select xm from ygb where ygb.bh=pdd.jsr)','是'),
('报表_盘点流水明细表',14,'经手人','(select xm from ygb where ygb.bh=pdd.jsr)','是'),
('报表_盘点流水明细表',15,'操作员','(select xm from ygb where ygb.bh=pdd.czy)','是'),
('报表_盘点流水明细表',16,'账面数','pddmx.zms','是'),
('报表_盘点流水明细表',17,'实盘数','pddmx.sps','是'),
('报表_盘点流水明细表',18,'数量','pddmx.sl','是'),
('报表_盘点流水明细表',19,'金额','pddmx.sl*pddmx.dj','是'),
('报表_盘点流水明细表',20,'成本','pddmx.sl*pddmx.cbj','是')
GO
-- 报表_盘点分析表: grouped stock count gains and losses (bb_pd_sum, bb_khpd_sum)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_盘点分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA where 流水表条件 group by 分组设置 with rollup','是'),
('报表_盘点分析表',1,'账面数','convert(float,sum(账面数))','是'),
('报表_盘点分析表',2,'实盘数','convert(float,sum(实盘数))','是'),
('报表_盘点分析表',3,'盈亏数','convert(float,sum(数量))','是'),
('报表_盘点分析表',4,'盈亏金额','convert(float,sum(金额))','是'),
('报表_盘点分析表',5,'成本','convert(float,sum(成本))','是')
GO
-- 报表_调拨明细表: transfer lines (bb_db_sum; 日期限制 gets "and dbd.ckout=n and dbd.ckint=n")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_调拨明细表',0,'','select 字段列表 from dbd inner join dbdmx on dbd.bh=dbdmx.bh inner join spb on dbdmx.hh=spb.bh where 日期限制','是'),
('报表_调拨明细表',1,'日期','convert(varchar(10),dbd.rq,120)','是'),
('报表_调拨明细表',2,'月份','convert(varchar(7),dbd.rq,120)','是'),
('报表_调拨明细表',3,'单号','convert(varchar(20),dbd.bh)','是'),
('报表_调拨明细表',4,'出仓','(select mc from ckb where ckb.bh=dbd.ckout)','是'),
('报表_调拨明细表',5,'入仓','(select mc from ckb where ckb.bh=dbd.ckint)','是'),
('报表_调拨明细表',6,'品名','spb.hh','是'),
('报表_调拨明细表',7,'别名','spb.mc','是'),
('报表_调拨明细表',8,'条码品名','spb.tm+'' ''+spb.hh','是'),
('报表_调拨明细表',9,'品牌','spb.pp','是'),
('报表_调拨明细表',10,'类别','spb.lb','是'),
('报表_调拨明细表',11,'小类','spb.xl','是'),
('报表_调拨明细表',12,'供应商','(select mc from gys where gys.bh=spb.gys)','是'),
('报表_调拨明细表',13,'经手人','(select xm from ygb where ygb.bh=dbd.jsr)','是'),
('报表_调拨明细表',14,'数量','dbdmx.sl','是'),
('报表_调拨明细表',15,'金额','dbdmx.sl*dbdmx.dj','是')
GO
-- 报表_调拨分析表: grouped transfers (bb_db_sum)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_调拨分析表',0,'','select '''' as 分组选择,字段列表 from (流水明细表) as AAA group by 分组设置 with rollup','是'),
('报表_调拨分析表',1,'数量','convert(float,sum(数量))','是'),
('报表_调拨分析表',2,'金额','convert(float,sum(金额))','是'),
('报表_调拨分析表',3,'单数','count(distinct 单号)','是')
GO
-- 报表_客户对账: customer statement (bb_kh_mx; 流水明细表 = lf.SqlKh or SqlKh_rq, 日期限制 gets "and kh=n"); the window computes 余额 and inserts the lines of each slip into 品名..单价, so those columns stay shown
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户对账',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh','是'),
('报表_客户对账',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_客户对账',2,'类型','id','是'),
('报表_客户对账',3,'单号','bh','是'),
('报表_客户对账',4,'增加','convert(float,jeint)','是'),
('报表_客户对账',5,'减少','convert(float,jeout)','是'),
('报表_客户对账',6,'余额','convert(float,0)','是'),
('报表_客户对账',7,'品名','convert(varchar(200),'''')','是'),
('报表_客户对账',8,'编码','convert(varchar(200),'''')','是'),
('报表_客户对账',9,'规格','convert(varchar(100),'''')','是'),
('报表_客户对账',10,'数量','convert(float,null)','是'),
('报表_客户对账',11,'单价','convert(float,null)','是'),
('报表_客户对账',12,'备注','bz','是')
GO
-- 报表_供应商对账: supplier statement (bb_gys_mx; 流水明细表 = lf.SqlGys, 日期限制 gets "and gys=n")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_供应商对账',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh','是'),
('报表_供应商对账',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_供应商对账',2,'类型','id','是'),
('报表_供应商对账',3,'单号','bh','是'),
('报表_供应商对账',4,'增加','convert(float,jeint)','是'),
('报表_供应商对账',5,'减少','convert(float,jeout)','是'),
('报表_供应商对账',6,'余额','convert(float,0)','是'),
('报表_供应商对账',7,'品名','convert(varchar(200),'''')','是'),
('报表_供应商对账',8,'编码','convert(varchar(200),'''')','是'),
('报表_供应商对账',9,'规格','convert(varchar(100),'''')','是'),
('报表_供应商对账',10,'数量','convert(float,null)','是'),
('报表_供应商对账',11,'单价','convert(float,null)','是'),
('报表_供应商对账',12,'备注','bz','是')
GO
-- 报表_客户库存明细表: shop stock ledger (bb_khkc_mx; 流水明细表 = lf.SqlKhKc, 日期限制 gets "and kh=n and hh=n")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户库存明细表',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh,ord','是'),
('报表_客户库存明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_客户库存明细表',2,'客户','(select mc from khb where khb.bh=AAA.kh)','是'),
('报表_客户库存明细表',3,'类型','id','是'),
('报表_客户库存明细表',4,'单号','bh','是'),
('报表_客户库存明细表',5,'品名','(select hh from spb where spb.bh=AAA.hh)','是'),
('报表_客户库存明细表',6,'增加','convert(float,jeint)','是'),
('报表_客户库存明细表',7,'减少','convert(float,jeout)','是'),
('报表_客户库存明细表',8,'结余数量','convert(float,0)','是'),
('报表_客户库存明细表',9,'单价','convert(float,dj)','是')
GO
-- 报表_商品成本明细表: cost ledger of products (bb_cb_spmx; 流水明细表 = lf.SqlCbAll, 日期限制 gets "and hh=n")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_商品成本明细表',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh,ord','是'),
('报表_商品成本明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_商品成本明细表',2,'类型','id','是'),
('报表_商品成本明细表',3,'单号','bh','是'),
('报表_商品成本明细表',4,'品名','(select hh from spb where spb.bh=AAA.hh)','是'),
('报表_商品成本明细表',5,'摘要','dwmc','是'),
('报表_商品成本明细表',6,'入库数量','convert(float,jeint)','是'),
('报表_商品成本明细表',7,'入库金额','convert(float,jeint*cbj)','是'),
('报表_商品成本明细表',8,'出库数量','convert(float,jeout)','是'),
('报表_商品成本明细表',9,'出库金额','convert(float,jeout*cbj)','是'),
('报表_商品成本明细表',10,'结余数量','convert(float,0)','是'),
('报表_商品成本明细表',11,'结余单价','convert(float,null)','是'),
('报表_商品成本明细表',12,'结余金额','convert(float,0)','是'),
('报表_商品成本明细表',13,'备注','bz','是')
GO
-- 报表_成本明细表: first-in first-out cost of one product (bb_cb_mx; 日期限制 becomes "hh=n", 流水明细表 = lf.SqlCbAll); the window allocates issues to receipts in row order
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_成本明细表',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh,ord','是'),
('报表_成本明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_成本明细表',2,'类型','id','是'),
('报表_成本明细表',3,'单号','bh','是'),
('报表_成本明细表',4,'摘要','dwmc','是'),
('报表_成本明细表',5,'单价','convert(float,case when id=''进货'' then dj else cbj end)','是'),
('报表_成本明细表',6,'入库数量','convert(float,jeint)','是'),
('报表_成本明细表',7,'入库单价','convert(float,case when jeint<>0 then (case when id=''进货'' then dj else cbj end) end)','是'),
('报表_成本明细表',8,'出库数量','convert(float,jeout)','是'),
('报表_成本明细表',9,'出库单价','convert(float,0)','是'),
('报表_成本明细表',10,'出库金额','convert(float,0)','是'),
('报表_成本明细表',11,'已分配','convert(float,0)','是'),
('报表_成本明细表',12,'结余数量','convert(float,null)','是'),
('报表_成本明细表',13,'结余金额','convert(float,null)','是'),
('报表_成本明细表',14,'备注','convert(varchar(500),'''')','是')
GO
-- 报表_库存明细表: stock ledger of one product (bb_kc_mx; 流水明细表 = lf.SqlKcAll, 日期限制 gets "and hh=@bh1 [and ck=@bh2]"); the window adds the opening row, 结余 and the closing row
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_库存明细表',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh,ord','是'),
('报表_库存明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_库存明细表',2,'类型','id','是'),
('报表_库存明细表',3,'单号','bh','是'),
('报表_库存明细表',4,'往来单位','dwmc','是'),
('报表_库存明细表',5,'仓库','(select mc from ckb where ckb.bh=AAA.ck)','是'),
('报表_库存明细表',6,'增加','convert(float,jeint)','是'),
('报表_库存明细表',7,'减少','convert(float,jeout)','是'),
('报表_库存明细表',8,'结余','convert(float,0)','是'),
('报表_库存明细表',9,'备注','bz','是')
GO
-- 报表_日记账明细表: journal of one account (bb_xj_mx; 流水明细表 = lf.SqlZh, 日期限制 gets "and zh=@bh1"); transfers between accounts show as 存取款 (lf.cx_dgmx opens input_zhzz)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_日记账明细表',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,timeid,bh','是'),
('报表_日记账明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_日记账明细表',2,'类型','case when id in (''转出'',''转入'') then ''存取款'' else id end','是'),
('报表_日记账明细表',3,'单号','bh','是'),
('报表_日记账明细表',4,'收入','convert(float,jeint)','是'),
('报表_日记账明细表',5,'支出','convert(float,jeout)','是'),
('报表_日记账明细表',6,'余额','convert(float,0)','是'),
('报表_日记账明细表',7,'备注','bz','是')
GO
-- 报表_日记账汇总表: opening, income, expense and closing balance of each account (bb_xj_sum; 流水明细表 = lf.SqlZh)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_日记账汇总表',0,'','select 字段列表 from zhb left join (select zh,sum(case when rq<@rq1 then jeint-jeout else 0 end) as qc,sum(case when rq>=@rq1 then jeint else 0 end) as sr,sum(case when rq>=@rq1 then jeout else 0 end) as zc,sum(jeint-jeout) as qm from (流水明细表) AAA where rq<=@rq2 group by zh) BBB on zhb.bh=BBB.zh where zhb.zt=''正常'' order by zhb.bm,zhb.bh','是'),
('报表_日记账汇总表',1,'编号','zhb.bh','是'),
('报表_日记账汇总表',2,'账户','zhb.mc','是'),
('报表_日记账汇总表',3,'期初余额','convert(float,isnull(BBB.qc,0))','是'),
('报表_日记账汇总表',4,'收入','convert(float,isnull(BBB.sr,0))','是'),
('报表_日记账汇总表',5,'支出','convert(float,isnull(BBB.zc,0))','是'),
('报表_日记账汇总表',6,'期末余额','convert(float,isnull(BBB.qm,0))','是')
GO
-- 报表_进货付款汇总表: per supplier: opening debt, purchases, returns, payments, other, closing debt (bb_gys_sum; 流水明细表 = lf.SqlGys)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_进货付款汇总表',0,'','select 字段列表 from gys inner join (select gys,sum(case when rq<@rq1 then jeint-jeout else 0 end) as qc,sum(case when rq>=@rq1 and id=''进货'' then jeint else 0 end) as jh,sum(case when rq>=@rq1 and id=''采购退货'' then jeout else 0 end) as th,sum(case when rq>=@rq1 and id=''付款'' then jeout else 0 end) as fk,sum(case when rq>=@rq1 and id not in (''进货'',''采购退货'',''付款'') then jeint-jeout else 0 end) as qt,sum(jeint-jeout) as qm from (流水明细表) AAA where rq<=@rq2 _条件 group by gys) BBB on gys.bh=BBB.gys order by gys.mc','是'),
('报表_进货付款汇总表',1,'编号','gys.bh','是'),
('报表_进货付款汇总表',2,'供应商','gys.mc','是'),
('报表_进货付款汇总表',3,'期初欠款','convert(float,BBB.qc)','是'),
('报表_进货付款汇总表',4,'进货金额','convert(float,BBB.jh)','是'),
('报表_进货付款汇总表',5,'退货金额','convert(float,BBB.th)','是'),
('报表_进货付款汇总表',6,'付款金额','convert(float,BBB.fk)','是'),
('报表_进货付款汇总表',7,'其他增减','convert(float,BBB.qt)','是'),
('报表_进货付款汇总表',8,'期末欠款','convert(float,BBB.qm)','是')
GO
-- 报表_销售收款汇总表: per customer: opening debt, sales, returns, receipts, other, closing debt (bb_kh_sum; 流水明细表 = lf.SqlKh, _条件 = "and kh in (...)")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_销售收款汇总表',0,'','select 字段列表 from khb inner join (select kh,sum(case when rq<@rq1 then jeint-jeout else 0 end) as qc,sum(case when rq>=@rq1 and id=''销售'' then jeint else 0 end) as xs,sum(case when rq>=@rq1 and id=''退货'' then jeout else 0 end) as th,sum(case when rq>=@rq1 and id=''收款'' then jeout else 0 end) as sk,sum(case when rq>=@rq1 and id not in (''销售'',''退货'',''收款'') then jeint-jeout else 0 end) as qt,sum(jeint-jeout) as qm from (流水明细表) AAA where rq<=@rq2 _条件 group by kh) BBB on khb.bh=BBB.kh order by khb.mc','是'),
('报表_销售收款汇总表',1,'编号','khb.bh','是'),
('报表_销售收款汇总表',2,'客户','khb.mc','是'),
('报表_销售收款汇总表',3,'期初欠款','convert(float,BBB.qc)','是'),
('报表_销售收款汇总表',4,'销售金额','convert(float,BBB.xs)','是'),
('报表_销售收款汇总表',5,'退货金额','convert(float,BBB.th)','是'),
('报表_销售收款汇总表',6,'收款金额','convert(float,BBB.sk)','是'),
('报表_销售收款汇总表',7,'其他增减','convert(float,BBB.qt)','是'),
('报表_销售收款汇总表',8,'期末欠款','convert(float,BBB.qm)','是')
GO
-- 报表_进货明细表: purchase and purchase-return lines (bb_jh_mx; 日期限制 gets "and AAA.gys=@bh1"); returns negative
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_进货明细表',0,'','select 字段列表 from (select ''进货'' as lx,rkd.bh,rkd.rq,rkd.gys,rkd.jsr,rkdmx.hh,rkdmx.ck,rkdmx.sl,rkdmx.dj,rkdmx.ord,rkdmx.bz from rkd inner join rkdmx on rkd.bh=rkdmx.bh union all select ''采购退货'',rkthd.bh,rkthd.rq,rkthd.gys,rkthd.jsr,rkthdmx.hh,rkthdmx.ck,0-rkthdmx.sl,rkthdmx.dj,rkthdmx.ord,rkthdmx.bz from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh) AAA inner join spb on AAA.hh=spb.bh where 日期限制 order by AAA.rq,AAA.bh,AAA.ord','是'),
('报表_进货明细表',1,'日期','convert(varchar(10),AAA.rq,120)','是'),
('报表_进货明细表',2,'类型','AAA.lx','是'),
('报表_进货明细表',3,'单号','AAA.bh','是'),
('报表_进货明细表',4,'供应商','(select mc from gys where gys.bh=AAA.gys)','是'),
('报表_进货明细表',5,'品名','spb.hh','是'),
('报表_进货明细表',6,'规格','spb.gg','是'),
('报表_进货明细表',7,'单位','spb.dw','是'),
('报表_进货明细表',8,'数量','convert(float,AAA.sl)','是'),
('报表_进货明细表',9,'单价','convert(float,AAA.dj)','是'),
('报表_进货明细表',10,'金额','convert(float,AAA.sl*AAA.dj)','是'),
('报表_进货明细表',11,'仓库','(select mc from ckb where ckb.bh=AAA.ck)','是'),
('报表_进货明细表',12,'经手人','(select xm from ygb where ygb.bh=AAA.jsr)','是'),
('报表_进货明细表',13,'备注','AAA.bz','是')
GO
-- 报表_销售明细表: sales and sales-return lines (bb_xs_mx; 日期限制 gets "and AAA.kh=@bh1"); returns negative
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_销售明细表',0,'','select 字段列表 from (select ''销售'' as lx,xsd.bh,xsd.rq,xsd.kh,xsd.jsr,xsdmx.hh,xsdmx.ck,xsdmx.sl,xsdmx.dj,xsdmx.ord,xsdmx.bz from xsd inner join xsdmx on xsd.bh=xsdmx.bh union all select ''退货'',xsthd.bh,xsthd.rq,xsthd.kh,xsthd.jsr,xsthdmx.hh,xsthdmx.ck,0-xsthdmx.sl,xsthdmx.dj,xsthdmx.ord,xsthdmx.bz from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh) AAA inner join spb on AAA.hh=spb.bh where 日期限制 order by AAA.rq,AAA.bh,AAA.ord','是'),
('报表_销售明细表',1,'日期','convert(varchar(10),AAA.rq,120)','是'),
('报表_销售明细表',2,'类型','AAA.lx','是'),
('报表_销售明细表',3,'单号','AAA.bh','是'),
('报表_销售明细表',4,'客户','(select mc from khb where khb.bh=AAA.kh)','是'),
('报表_销售明细表',5,'品名','spb.hh','是'),
('报表_销售明细表',6,'规格','spb.gg','是'),
('报表_销售明细表',7,'单位','spb.dw','是'),
('报表_销售明细表',8,'数量','convert(float,AAA.sl)','是'),
('报表_销售明细表',9,'单价','convert(float,AAA.dj)','是'),
('报表_销售明细表',10,'金额','convert(float,AAA.sl*AAA.dj)','是'),
('报表_销售明细表',11,'仓库','(select mc from ckb where ckb.bh=AAA.ck)','是'),
('报表_销售明细表',12,'经手人','(select xm from ygb where ygb.bh=AAA.jsr)','是'),
('报表_销售明细表',13,'备注','AAA.bz','是')
GO
-- 报表_计划执行情况: purchase order lines against the receipts made from the order (rkd.ddh = order number) (bb_ddwc; 日期限制 gets "and cgdd.gys=@bh1")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_计划执行情况',0,'','select 字段列表 from cgdd inner join cgddmx on cgdd.bh=cgddmx.bh inner join spb on cgddmx.hh=spb.bh left join (select rkd.ddh,rkdmx.hh,sum(rkdmx.sl) as dhsl from rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkd.ddh<>'''' group by rkd.ddh,rkdmx.hh) DH on DH.ddh=convert(varchar(50),cgdd.bh) and DH.hh=cgddmx.hh where 日期限制 order by cgdd.rq,cgdd.bh,cgddmx.ord','是'),
('报表_计划执行情况',1,'日期','convert(varchar(10),cgdd.rq,120)','是'),
('报表_计划执行情况',2,'类型','''采购订单''','是'),
('报表_计划执行情况',3,'单号','cgdd.bh','是'),
('报表_计划执行情况',4,'供应商','(select mc from gys where gys.bh=cgdd.gys)','是'),
('报表_计划执行情况',5,'品名','spb.hh','是'),
('报表_计划执行情况',6,'规格','spb.gg','是'),
('报表_计划执行情况',7,'单位','spb.dw','是'),
('报表_计划执行情况',8,'订货数量','convert(float,cgddmx.sl)','是'),
('报表_计划执行情况',9,'到货数量','convert(float,isnull(DH.dhsl,0))','是'),
('报表_计划执行情况',10,'未到数量','convert(float,cgddmx.sl-isnull(DH.dhsl,0))','是'),
('报表_计划执行情况',11,'完成率','case when cgddmx.sl<>0 then convert(decimal(10,2),isnull(DH.dhsl,0)*100/cgddmx.sl) end','是'),
('报表_计划执行情况',12,'交货日期','convert(varchar(10),cgdd.jhrq,120)','是'),
('报表_计划执行情况',13,'备注','cgdd.bz','是')
GO
-- 报表_未收款单据: credit sales and returns not fully settled by receipts (bb_khsk_no; 日期限制 gets "and AAA.kh=@bh1"); returns negative
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_未收款单据',0,'','select 字段列表 from (select kh,rq,bh,gz as ysje,isnull((select sum(je) from khskdmx where khskdmx.dh=xsd.bh and khskdmx.lx=''销售''),0) as yjje,''销售'' as lx from xsd where gz<>0 union all select kh,rq,bh,0-gz,isnull((select sum(je) from khskdmx where khskdmx.dh=xsthd.bh and khskdmx.lx=''退货''),0),''退货'' from xsthd where gz<>0) AAA inner join khb on AAA.kh=khb.bh where AAA.ysje-AAA.yjje<>0 and 日期限制 order by khb.mc,AAA.rq,AAA.bh','是'),
('报表_未收款单据',1,'客户','khb.mc','是'),
('报表_未收款单据',2,'日期','convert(varchar(10),AAA.rq,120)','是'),
('报表_未收款单据',3,'天数','datediff(d,AAA.rq,getdate())','是'),
('报表_未收款单据',4,'应收金额','convert(float,AAA.ysje)','是'),
('报表_未收款单据',5,'已结金额','convert(float,AAA.yjje)','是'),
('报表_未收款单据',6,'未结金额','convert(float,AAA.ysje-AAA.yjje)','是'),
('报表_未收款单据',7,'类型','AAA.lx','是'),
('报表_未收款单据',8,'单号','AAA.bh','是')
GO
-- 报表_收款利润汇总表: slips settled by receipts with the cost share of the amount received (bb_khsk_mx; 日期限制 gets "and khskd.kh=@bh1")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_收款利润汇总表',0,'','select 字段列表 from khskd inner join khskdmx on khskd.bh=khskdmx.bh inner join khb on khskd.kh=khb.bh left join (select bh,''销售'' as lx,sum(sl*dj) as je,sum(sl*cbj) as cb from xsdmx group by bh union all select bh,''退货'',0-sum(sl*dj),0-sum(sl*cbj) from xsthdmx group by bh) DJ on DJ.bh=khskdmx.dh and DJ.lx=khskdmx.lx where 日期限制 order by khskd.rq,khskd.bh,khskdmx.ord','是'),
('报表_收款利润汇总表',1,'日期','convert(varchar(10),khskd.rq,120)','是'),
('报表_收款利润汇总表',2,'类型','''收款''','是'),
('报表_收款利润汇总表',3,'单号','khskd.bh','是'),
('报表_收款利润汇总表',4,'客户','khb.mc','是'),
('报表_收款利润汇总表',5,'单据类型','khskdmx.lx','是'),
('报表_收款利润汇总表',6,'单据号','khskdmx.dh','是'),
('报表_收款利润汇总表',7,'单据金额','convert(float,DJ.je)','是'),
('报表_收款利润汇总表',8,'收款金额','convert(float,khskdmx.je)','是'),
('报表_收款利润汇总表',9,'成本金额','convert(float,case when DJ.je<>0 then DJ.cb*khskdmx.je/DJ.je else 0 end)','是'),
('报表_收款利润汇总表',10,'利润金额','convert(float,khskdmx.je-case when DJ.je<>0 then DJ.cb*khskdmx.je/DJ.je else 0 end)','是')
GO
-- 报表_收支汇总表: income and expense per item (bb_fy; 日期限制 gets "and fymx.zh=@bh1")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_收支汇总表',0,'','select 字段列表 from fymx inner join fyb on fymx.fy=fyb.bh where 日期限制 group by fyb.bh,fyb.mc,fyb.lx order by fyb.lx,fyb.mc','是'),
('报表_收支汇总表',1,'编号','fyb.bh','是'),
('报表_收支汇总表',2,'收支项目','fyb.mc','是'),
('报表_收支汇总表',3,'类别','fyb.lx','是'),
('报表_收支汇总表',4,'收入','convert(float,sum(fymx.jeint))','是'),
('报表_收支汇总表',5,'支出','convert(float,sum(fymx.jeout))','是'),
('报表_收支汇总表',6,'笔数','count(*)','是')
GO
-- 报表_购物卡明细: one shopping card: opening amount, top-ups, sales paid by card (bb_gwk_mx; 流水明细表 is the windows card movement text)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_购物卡明细',0,'','select 字段列表 from (流水明细表) AAA where 日期限制 order by rq,bh','是'),
('报表_购物卡明细',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_购物卡明细',2,'类型','id','是'),
('报表_购物卡明细',3,'单号','bh','是'),
('报表_购物卡明细',4,'增加','convert(float,jeint)','是'),
('报表_购物卡明细',5,'减少','convert(float,jeout)','是'),
('报表_购物卡明细',6,'余额','convert(float,0)','是'),
('报表_购物卡明细',7,'备注','bz','是')
GO
-- 报表_库存平衡报表: stock balance per product (bb_kc_sum; 流水明细表 = movement sums per hh with 期初数..期末数; "WHERE" gets the brand/class filters)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_库存平衡报表',0,'','select 字段列表 from (流水明细表) AAA inner join spb on AAA.hh=spb.bh WHERE 1=1 order by spb.hh','是'),
('报表_库存平衡报表',1,'编号','spb.bh','是'),
('报表_库存平衡报表',2,'品名','spb.hh','是'),
('报表_库存平衡报表',3,'规格','spb.gg','是'),
('报表_库存平衡报表',4,'单位','spb.dw','是'),
('报表_库存平衡报表',5,'期初数','convert(float,AAA.期初数)','是'),
('报表_库存平衡报表',6,'进货','convert(float,AAA.进货)','是'),
('报表_库存平衡报表',7,'采购退货','convert(float,AAA.采购退货)','是'),
('报表_库存平衡报表',8,'销售','convert(float,AAA.销售)','是'),
('报表_库存平衡报表',9,'销售退货','convert(float,AAA.销售退货)','是'),
('报表_库存平衡报表',10,'赠送','convert(float,AAA.赠送)','是'),
('报表_库存平衡报表',11,'转出','convert(float,AAA.转出)','是'),
('报表_库存平衡报表',12,'转入','convert(float,AAA.转入)','是'),
('报表_库存平衡报表',13,'组合','convert(float,AAA.组合)','是'),
('报表_库存平衡报表',14,'损益','convert(float,AAA.损益)','是'),
('报表_库存平衡报表',15,'期末数','convert(float,AAA.期末数)','是'),
('报表_库存平衡报表',16,'销售金额','convert(float,AAA.销售金额)','否'),
('报表_库存平衡报表',17,'退货金额','convert(float,AAA.退货金额)','否'),
('报表_库存平衡报表',18,'进价','convert(float,spb.jj)','是'),
('报表_库存平衡报表',19,'进价金额','convert(float,AAA.期末数*spb.jj)','是'),
('报表_库存平衡报表',20,'售价','convert(float,spb.dj1)','是'),
('报表_库存平衡报表',21,'售价金额','convert(float,AAA.期末数*spb.dj1)','是')
GO
-- 报表_库存收支报表: stock receipts and issues at cost per product (bb_kh_all; the window replaces each '' as 期初数量 ... column, 流水明细表 with sums per hh and ORDER with the status filter), so the select list is written out
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_库存收支报表',0,'','select spb.bh as 编号,spb.hh as 品名,spb.gg as 规格,spb.dw as 单位,'''' as 期初数量,'''' as 期初单价,'''' as 期初金额,'''' as 入库数量,'''' as 入库单价,'''' as 入库金额,'''' as 出库数量,'''' as 出库单价,'''' as 出库金额,'''' as 调价金额,convert(float,null) as 期末数量,convert(float,null) as 期末单价,convert(float,null) as 期末金额 from spb left join (流水明细表) AAA on AAA.hh=spb.bh ORDER BY spb.hh','是')
GO
-- 报表_未收款对账表: unsettled slips of a customer (bb_khdz; 明细表 = the window's sales/returns text, _客户条件 = "and (kh=n or zdbh=n)")
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_未收款对账表',0,'','select 字段列表 from (明细表) AAA inner join khb on AAA.kh=khb.bh where AAA.应收金额-AAA.已结金额<>0 _客户条件 order by khb.mc,AAA.日期,AAA.单号','是'),
('报表_未收款对账表',1,'客户','khb.mc','是'),
('报表_未收款对账表',2,'日期','convert(varchar(10),AAA.日期,120)','是'),
('报表_未收款对账表',3,'类型','AAA.类型','是'),
('报表_未收款对账表',4,'单号','AAA.单号','是'),
('报表_未收款对账表',5,'订单号','AAA.订单号','是'),
('报表_未收款对账表',6,'应收金额','convert(float,AAA.应收金额)','是'),
('报表_未收款对账表',7,'已结金额','convert(float,AAA.已结金额)','是'),
('报表_未收款对账表',8,'未结金额','convert(float,AAA.应收金额-AAA.已结金额)','是'),
('报表_未收款对账表',9,'天数','datediff(d,AAA.日期,getdate())','是'),
('报表_未收款对账表',10,'备注','AAA.备注','是')
GO
-- 报表_客户库存平衡报表: shop stock balance per product (bb_khkc_sum; 流水明细表 = sums per hh, _客户 = customer number for its price)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户库存平衡报表',0,'','select 字段列表 from (流水明细表) AAA inner join spb on AAA.hh=spb.bh order by spb.hh','是'),
('报表_客户库存平衡报表',1,'编号','spb.bh','是'),
('报表_客户库存平衡报表',2,'品名','spb.hh','是'),
('报表_客户库存平衡报表',3,'规格','spb.gg','是'),
('报表_客户库存平衡报表',4,'单位','spb.dw','是'),
('报表_客户库存平衡报表',5,'期初数','convert(float,AAA.期初数)','是'),
('报表_客户库存平衡报表',6,'发货','convert(float,AAA.发货)','是'),
('报表_客户库存平衡报表',7,'退货','convert(float,AAA.退货)','是'),
('报表_客户库存平衡报表',8,'零售','convert(float,AAA.零售)','是'),
('报表_客户库存平衡报表',9,'组合','convert(float,AAA.组合)','是'),
('报表_客户库存平衡报表',10,'盘点','convert(float,AAA.盘点)','是'),
('报表_客户库存平衡报表',11,'期末数','convert(float,AAA.期末数)','是'),
('报表_客户库存平衡报表',12,'单价','convert(float,isnull((select max(dj) from khdjb where khdjb.kh=_客户 and khdjb.hh=spb.bh and khdjb.zt=0),spb.dj1))','是'),
('报表_客户库存平衡报表',13,'期末金额','convert(float,AAA.期末数*isnull((select max(dj) from khdjb where khdjb.kh=_客户 and khdjb.hh=spb.bh and khdjb.zt=0),spb.dj1))','是')
GO
-- 报表_客户销售品种分析: products sold to a customer (bb_kh_sp; 条件 = dates and kh; the window turns "spb inner" into a left join, adds to '%查%' and groups by hhout instead of hh)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户销售品种分析',0,'','select 字段列表 from spb inner join (select hh,count(hh) as nn,sum(sl) as sl,sum(je) as je from (select xsdmx.hh,xsdmx.hhout,xsdmx.sl,xsdmx.sl*xsdmx.dj as je from xsd inner join xsdmx on xsd.bh=xsdmx.bh where 条件 union all select xsthdmx.hh,0,0-xsthdmx.sl,0-xsthdmx.sl*xsthdmx.dj from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh where 条件) AB where 1=1 group by hh) AAA on spb.bh=AAA.hh where spb.zt like ''%查%'' order by spb.hh','是'),
('报表_客户销售品种分析',1,'编号','spb.bh','是'),
('报表_客户销售品种分析',2,'品名','spb.hh','是'),
('报表_客户销售品种分析',3,'规格','spb.gg','是'),
('报表_客户销售品种分析',4,'单位','spb.dw','是'),
('报表_客户销售品种分析',5,'品牌','spb.pp','是'),
('报表_客户销售品种分析',6,'类别','spb.lb','是'),
('报表_客户销售品种分析',7,'销售次数','AAA.nn','是'),
('报表_客户销售品种分析',8,'销售数量','convert(float,AAA.sl)','是'),
('报表_客户销售品种分析',9,'销售金额','convert(float,AAA.je)','是'),
('报表_客户销售品种分析',10,'平均单价','convert(float,case when AAA.sl<>0 then AAA.je/AAA.sl end)','是')
GO
-- 报表_客户实销品种分析: products sold by shops (bb_kh_ls; 条件 = dates and lsd.kh; kh=_客户编号 is the shop or all 实销 customers; "spb inner" and '%查%' as in 报表_客户销售品种分析)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户实销品种分析',0,'','select 字段列表 from spb inner join (select lsdmx.hh,count(*) as nn,sum(lsdmx.sl) as sl,sum(lsdmx.sl*lsdmx.dj) as je from lsd inner join lsdmx on lsd.bh=lsdmx.bh where 条件 group by lsdmx.hh) AAA on spb.bh=AAA.hh where spb.zt like ''%查%'' order by spb.hh','是'),
('报表_客户实销品种分析',1,'编号','spb.bh','是'),
('报表_客户实销品种分析',2,'品名','spb.hh','是'),
('报表_客户实销品种分析',3,'规格','spb.gg','是'),
('报表_客户实销品种分析',4,'单位','spb.dw','是'),
('报表_客户实销品种分析',5,'品牌','spb.pp','是'),
('报表_客户实销品种分析',6,'类别','spb.lb','是'),
('报表_客户实销品种分析',7,'销售次数','AAA.nn','是'),
('报表_客户实销品种分析',8,'销售数量','convert(float,AAA.sl)','是'),
('报表_客户实销品种分析',9,'销售金额','convert(float,AAA.je)','是'),
('报表_客户实销品种分析',10,'库存','convert(float,(select sum(sl) from khkcb where kh=_客户编号 and khkcb.hh=spb.bh))','是')
GO
-- 报表_客户销售利润: sales, returns, costs, rebates and expenses per customer (bb_khxsd_lr; placeholders 日期限制, 期初限制, 期末限制, _查询条件, 客户业务明细 = lf.SqlKh); the window computes 利润金额, 利润率 (text) and 收款成本合计 and subtotals by 业务 and 总店
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_客户销售利润',0,'','select 字段列表 from khb where khb.zt=''正常'' _查询条件 and (khb.bh in (select kh from xsd where 日期限制) or khb.bh in (select kh from xsthd where 日期限制) or khb.bh in (select kh from khskd where 日期限制)) order by khb.yw,khb.zdbh,khb.mc','是'),
('报表_客户销售利润',1,'编号','khb.bh','是'),
('报表_客户销售利润',2,'客户','khb.mc','是'),
('报表_客户销售利润',3,'业务','khb.yw','是'),
('报表_客户销售利润',4,'总店','isnull((select mc from khb K where K.bh=khb.zdbh),'''')','是'),
('报表_客户销售利润',5,'期初欠款','convert(float,(select sum(jeint-jeout) from (客户业务明细) A where A.kh=khb.bh and 期初限制))','是'),
('报表_客户销售利润',6,'销售金额','convert(float,(select sum(xsdmx.sl*xsdmx.dj) from xsd inner join xsdmx on xsd.bh=xsdmx.bh where xsd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',7,'退货金额','convert(float,(select sum(xsthdmx.sl*xsthdmx.dj) from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh where xsthd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',8,'销售成本','convert(float,(select sum(xsdmx.sl*xsdmx.cbj) from xsd inner join xsdmx on xsd.bh=xsdmx.bh where xsd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',9,'退货成本','convert(float,(select sum(xsthdmx.sl*xsthdmx.cbj) from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh where xsthd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',10,'赠送成本','convert(float,(select sum(zsdmx.sl*zsdmx.cbj) from zsd inner join zsdmx on zsd.bh=zsdmx.bh where zsd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',11,'损益成本','convert(float,(select sum(sydmx.sl*sydmx.cbj) from syd inner join sydmx on syd.bh=sydmx.bh where syd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',12,'销售折让','convert(float,(select sum(xsd.zr) from xsd where xsd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',13,'收款折让','convert(float,(select sum(khskd.zrje) from khskd where khskd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',14,'关联费用','convert(float,(select sum(fymx.jeout-fymx.jeint) from fymx where fymx.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',15,'利润金额','convert(float,0)','是'),
('报表_客户销售利润',16,'利润率','convert(varchar(20),'''')','是'),
('报表_客户销售利润',17,'收款金额','convert(float,(select sum(khskd.je) from khskd where khskd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',18,'收款_销售成本','convert(float,(select sum(case when DJ.je<>0 then khskdmx.je*DJ.cb/DJ.je else 0 end) from khskd inner join khskdmx on khskd.bh=khskdmx.bh inner join (select bh,sum(sl*dj) as je,sum(sl*cbj) as cb from xsdmx group by bh) DJ on DJ.bh=khskdmx.dh where khskdmx.lx=''销售'' and khskd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',19,'收款_退货成本','convert(float,(select sum(case when DJ.je<>0 then khskdmx.je*DJ.cb/DJ.je else 0 end) from khskd inner join khskdmx on khskd.bh=khskdmx.bh inner join (select bh,sum(sl*dj) as je,sum(sl*cbj) as cb from xsthdmx group by bh) DJ on DJ.bh=khskdmx.dh where khskdmx.lx=''退货'' and khskd.kh=khb.bh and 日期限制))','是'),
('报表_客户销售利润',20,'收款成本合计','convert(float,0)','是'),
('报表_客户销售利润',21,'期末欠款','convert(float,(select sum(jeint-jeout) from (客户业务明细) A where A.kh=khb.bh and 期末限制))','是')
GO
-- 报表_商品销售分析: sales per product with stock (bb_xs_sp; 汇总表 = sums per hh; the window turns inner into left and ORDER into a status filter; 总库存, 订货数量 and 是否选择 are edited in the grid)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_商品销售分析',0,'','select 字段列表 from spb inner join (汇总表) AAA on spb.bh=AAA.hh ORDER BY spb.hh','是'),
('报表_商品销售分析',1,'编号','spb.bh','是'),
('报表_商品销售分析',2,'品名','spb.hh','是'),
('报表_商品销售分析',3,'规格','spb.gg','是'),
('报表_商品销售分析',4,'单位','spb.dw','是'),
('报表_商品销售分析',5,'品牌','spb.pp','是'),
('报表_商品销售分析',6,'类别','spb.lb','是'),
('报表_商品销售分析',7,'状态','spb.zt','是'),
('报表_商品销售分析',8,'销售次数','AAA.nn','是'),
('报表_商品销售分析',9,'销售数量','convert(float,AAA.sl)','是'),
('报表_商品销售分析',10,'平均售价','convert(float,AAA.xsj)','是'),
('报表_商品销售分析',11,'销售金额','convert(float,AAA.xsje)','是'),
('报表_商品销售分析',12,'销售成本','convert(float,AAA.cbj)','否'),
('报表_商品销售分析',13,'总库存','convert(float,(select sum(sl) from kcb where kcb.hh=spb.bh))','是'),
('报表_商品销售分析',14,'周转率','convert(varchar(20),'''')','是'),
('报表_商品销售分析',15,'订货数量','convert(float,null)','是'),
('报表_商品销售分析',16,'是否选择','convert(bit,0)','是')
GO
-- 报表_收支明细表: income and expense lines with customer and item class (bb_khsk_lr, union all with 报表_折让明细表: same columns)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_收支明细表',0,'','select 字段列表 from fymx inner join fyb on fymx.fy=fyb.bh where 日期限制','是'),
('报表_收支明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_收支明细表',2,'客户','(select mc from khb where khb.bh=kh)','是'),
('报表_收支明细表',3,'类别','fyb.lx','是'),
('报表_收支明细表',4,'项目','fyb.mc','是'),
('报表_收支明细表',5,'收入','convert(float,fymx.jeint)','是'),
('报表_收支明细表',6,'支出','convert(float,fymx.jeout)','是')
GO
-- 报表_折让明细表: receipt rebates as expense lines of class 票折 (bb_khsk_lr)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_折让明细表',0,'','select 字段列表 from khskd inner join khskzr on khskd.bh=khskzr.bh inner join fyb on khskzr.zr=fyb.bh where 日期限制','是'),
('报表_折让明细表',1,'日期','convert(varchar(10),rq,120)','是'),
('报表_折让明细表',2,'客户','(select mc from khb where khb.bh=kh)','是'),
('报表_折让明细表',3,'类别','''票折''','是'),
('报表_折让明细表',4,'项目','fyb.mc','是'),
('报表_折让明细表',5,'收入','convert(float,0)','是'),
('报表_折让明细表',6,'支出','convert(float,khskzr.je)','是')
GO
-- 报表_总收入报表: dispatches and waybill freight per station pair (bb_zd_sum; 日期限制 = ddb.rq>=@rq1 and ddb.rq<=@rq2, 分组设置 = ddb.fhz,ddb.dhz)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_总收入报表',0,'','select 字段列表 from ddb where 日期限制 group by 分组设置 order by 分组设置','是'),
('报表_总收入报表',1,'发货站','(select mc from zdb where zdb.bh=ddb.fhz)','是'),
('报表_总收入报表',2,'到货站','(select mc from zdb where zdb.bh=ddb.dhz)','是'),
('报表_总收入报表',3,'车次','count(*)','是'),
('报表_总收入报表',4,'运单数','(select count(*) from tyd inner join ddb d2 on tyd.ddbh=d2.bh where d2.fhz=ddb.fhz and d2.dhz=ddb.dhz and d2.rq>=@rq1 and d2.rq<=@rq2)','是'),
('报表_总收入报表',5,'运费收入','convert(float,(select sum(tyd.yfje) from tyd inner join ddb d2 on tyd.ddbh=d2.bh where d2.fhz=ddb.fhz and d2.dhz=ddb.dhz and d2.rq>=@rq1 and d2.rq<=@rq2))','是'),
('报表_总收入报表',6,'发站运费','convert(float,sum(ddb.fzyf))','是'),
('报表_总收入报表',7,'到站运费','convert(float,sum(ddb.dzyf))','是')
GO
-- 报表_站点按天: dispatches between two stations (bb_rq; 日期限制 = ddb.fhz=n and ddb.dhz=n and the dates); inner text of 报表_站点月报
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_站点按天',0,'','select 字段列表 from ddb where 日期限制','是'),
('报表_站点按天',1,'日期','convert(varchar(10),ddb.rq,120)','是'),
('报表_站点按天',2,'调度单号','ddb.bh','是'),
('报表_站点按天',3,'车辆','(select mc from clb where clb.bh=ddb.cl)','是'),
('报表_站点按天',4,'运单数','(select count(*) from tyd where tyd.ddbh=ddb.bh)','是'),
('报表_站点按天',5,'运费','convert(float,(select sum(yfje) from tyd where tyd.ddbh=ddb.bh))','是'),
('报表_站点按天',6,'发站运费','convert(float,ddb.fzyf)','是'),
('报表_站点按天',7,'到站运费','convert(float,ddb.dzyf)','是')
GO
-- 报表_站点月报: dispatches between two stations per day (bb_rq; 运单统计表 = 报表_站点按天)
insert into sqlb (名称,序号,列名,内容,显示) values
('报表_站点月报',0,'','select 字段列表 from (运单统计表) AAA group by AAA.日期 order by AAA.日期','是'),
('报表_站点月报',1,'日期','AAA.日期','是'),
('报表_站点月报',2,'车次','count(*)','是'),
('报表_站点月报',3,'运单数','sum(AAA.运单数)','是'),
('报表_站点月报',4,'运费','convert(float,sum(AAA.运费))','是'),
('报表_站点月报',5,'发站运费','convert(float,sum(AAA.发站运费))','是'),
('报表_站点月报',6,'到站运费','convert(float,sum(AAA.到站运费))','是')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_客户对账','类型','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_供应商对账','类型','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_客户库存明细表','类型,客户,品名','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_客户销售品种分析','类别,品牌,类别+品牌','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_客户实销品种分析','类别,品牌,类别+品牌','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_商品成本明细表','类型,品名','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_库存明细表','类型,仓库','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_日记账明细表','类型','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_进货明细表','供应商,类型,品名,仓库,经手人,供应商+类型','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_销售明细表','客户,类型,品名,仓库,经手人,客户+类型','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_计划执行情况','供应商,品名,供应商+单号','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_收款利润汇总表','客户,单据类型','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_收支汇总表','类别','')
GO
insert into setgroup (标识,分组选择,默认分组) values ('报表_购物卡明细','类型','')
GO
