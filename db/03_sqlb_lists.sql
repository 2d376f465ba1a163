-- caltalia database: SQL texts for lf.getsql / lf.getsqlall (table sqlb): the pick lists (筛选_*, 选择_*) and the
-- master-data lists of the window name (资料_*). 查询_* and 报表_* texts come with their windows.
--
-- Rules the callers impose (see fast.cs, name.cs, dginput.cs, bb_khdz.cs):
-- * exactly one upper-case SELECT and one upper-case WHERE in the outer query; sub-queries are lower case
--   (fast / name insert 'top n' after SELECT and filters after WHERE);
-- * the outer table is not aliased and bh, mc, bm, py, zt are unqualified (fast: WHERE bh=n and / mc+' '+bm+' '+py like);
-- * a column 编号 (int) is the record number; a column 拼音 is hidden and searched by fast;
-- * 筛选_商品表 (品名, 位置 and 编号 always, the other columns as rows) / 选择_商品表 contain zt='正常' once (replaced by each window's status filter), 'tm as 条码' and
--   'bm as 编码' (dginput swaps in the customer's own codes) and, in 选择_商品表, the word 品名 exactly once
--   (the callers append columns after it); so these two are plain templates without column rows;
-- * 资料_客户表 contains 'as ' only before aliases (bb_khdz turns 'as ' into 'as _').

-- ===== pick lists of the fast control: first column is shown, 编号 is the value =====
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_客户表',0,'','SELECT mc as 名称,py as 拼音,bh as 编号 FROM khb WHERE zt=''正常'' order by mc','是')
GO
-- members (pos_xs when 前台客户选择 = 仅会员): customers whose 分类 contains 会员, 卡号 = name
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_会员表',0,'','SELECT mc as 卡号,lxr as 姓名,py as 拼音,bh as 编号 FROM khb WHERE zt=''正常'' and fl like ''%会员%'' order by mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_供应商表',0,'','SELECT mc as 名称,py as 拼音,bh as 编号 FROM gys WHERE zt=''正常'' order by mc','是')
GO
-- carriers of the waybill screens are suppliers (tyd.zzz = gys.bh)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_同行表',0,'','SELECT mc as 名称,py as 拼音,bh as 编号 FROM gys WHERE zt=''正常'' order by mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_员工表',0,'','SELECT xm as 姓名,py as 拼音,bh as 编号 FROM ygb WHERE zt=''正常'' order by bh','是')
GO
-- operators (pos_rjz daily closing)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_人员表',0,'','SELECT xm as 姓名,py as 拼音,bh as 编号 FROM ygb WHERE zt=''正常'' order by bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_仓库表',0,'','SELECT mc as 名称,bm as 拼音,bh as 编号 FROM ckb WHERE zt=''正常'' order by bm,bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_账户表',0,'','SELECT mc as 名称,bm as 拼音,bh as 编号 FROM zhb WHERE zt=''正常'' order by bm,bh','是')
GO
-- income / expense items (fyb without rebates)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_收支表',0,'','SELECT mc as 名称,lx as 类型,py as 拼音,bh as 编号 FROM fyb WHERE zt=''正常'' and lx<>''折让'' order by lx,mc','是')
GO
-- expense items of the freight expense slip (input_fy)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_费用表',0,'','SELECT mc as 名称,lx as 类型,py as 拼音,bh as 编号 FROM fyb WHERE zt=''正常'' and lx<>''折让'' order by lx,mc','是')
GO
-- rebate items (fyb.lx = 折让, as input_khskd lists them)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_折让表',0,'','SELECT mc as 名称,py as 拼音,bh as 编号 FROM fyb WHERE zt=''正常'' and lx=''折让'' order by mc','是')
GO
-- one product (reports, assembly, special price, product merge)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_品名表',0,'','SELECT hh as 品名,tm as 条码,gg as 规格,py as 拼音,bh as 编号 FROM spb WHERE zt like ''%查%'' order by hh','是')
GO
-- stations (freight)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_站点表',0,'','SELECT mc as 名称,jc as 拼音,bh as 编号 FROM zdb WHERE zt=''正常'' order by bm,bh','是')
GO
-- delivery points (freight): stations
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_收货站点表',0,'','SELECT mc as 名称,jc as 拼音,bh as 编号 FROM zdb WHERE zt=''正常'' order by bm,bh','是')
GO
-- transfer stations (freight): stations
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_中转站点表',0,'','SELECT mc as 名称,jc as 拼音,bh as 编号 FROM zdb WHERE zt=''正常'' order by bm,bh','是')
GO
-- vehicles (freight)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_车辆表',0,'','SELECT mc as 名称,jc as 拼音,bh as 编号 FROM clb WHERE zt=''正常'' order by bm,bh','是')
GO

-- ===== product lists of the document input grids (dginput.dgsele, cxhh) =====
-- product list of the input grids: columns are copied by name into the grid row; 位置 is the sort key dginput writes; zt='正常' is replaced by the window's filter (zt like '%销%' ...)
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',0,'','SELECT hh as 品名,字段列表,0 as 位置,bh as 编号 FROM spb WHERE zt=''正常'' order by hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',1,'条码','tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',2,'别名','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',3,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',4,'拼音','py','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',5,'规格','gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',6,'单位','dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',7,'大单位','dw2','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',8,'品牌','pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',9,'类别','lb','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',10,'小类','xl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',11,'进价','convert(float,jj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',12,'价格1','convert(float,dj1)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',13,'价格2','convert(float,dj2)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',14,'价格3','convert(float,dj3)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',15,'价格4','convert(float,dj4)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('筛选_商品表',16,'价格5','convert(float,dj5)','是')
GO
-- multi-select product list (cxhh): callers replace zt='正常' and append columns after the word 品名
insert into sqlb (名称,序号,列名,内容,显示) values ('选择_商品表',0,'','SELECT convert(bit,0) as 选择,hh as 品名,tm as 条码,mc as 别名,bm as 编码,gg as 规格,dw as 单位,pp as 品牌,lb as 类别,xl as 小类,convert(float,dj1) as 价格1,(select convert(float,sum(sl)) from kcb where hh=spb.bh) as 库存,bh as 编号 FROM spb WHERE zt=''正常'' order by hh','是')
GO

-- ===== master-data lists of the window name (column rows: the layout dialog setwz can hide / reorder them) =====
-- products (name: 商品; 编号 int, the status condition is replaced by the list filter)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',0,'','SELECT 字段列表 FROM spb WHERE zt like ''%查%'' order by hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',1,'品名','hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',2,'条码','tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',3,'别名','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',4,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',5,'拼音','py','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',6,'类别','lb','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',7,'小类','xl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',8,'品牌','pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',9,'规格','gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',10,'单位','dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',11,'产地','cd','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',12,'大单位','dw2','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',13,'包装数','convert(float,bzs)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',14,'进价','convert(float,jj)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',15,'价格1','convert(float,dj1)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',16,'价格2','convert(float,dj2)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',17,'价格3','convert(float,dj3)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',18,'价格4','convert(float,dj4)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',19,'价格5','convert(float,dj5)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',20,'库存','(select convert(float,sum(sl)) from kcb where hh=spb.bh)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',21,'库存上限','convert(float,kcsx)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',22,'库存下限','convert(float,kcxx)','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',23,'供应商','(select mc from gys where bh=spb.gys)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',24,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',25,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表',26,'编号','bh','是')
GO
-- products, short list (setting 商品资料查看方式 = 精简)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',0,'','SELECT 字段列表 FROM spb WHERE zt like ''%查%'' order by hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',1,'品名','hh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',2,'条码','tm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',3,'类别','lb','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',4,'小类','xl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',5,'品牌','pp','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',6,'规格','gg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',7,'单位','dw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',8,'价格1','convert(float,dj1)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',9,'库存','(select convert(float,sum(sl)) from kcb where hh=spb.bh)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_商品表2',10,'编号','bh','是')
GO
-- customers (name: 客户; name adds 'yw=@czy and' after WHERE for operators without 客户资料 right)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',0,'','SELECT 字段列表 FROM khb WHERE zt=''正常'' order by mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',1,'名称','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',2,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',3,'拼音','py','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',4,'地区','dq','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',5,'分类','fl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',6,'部门','bumen','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',7,'业务员','yw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',8,'联系人','lxr','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',9,'电话','dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',10,'传真','cz','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',11,'地址','dz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',12,'邮箱','yx','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',13,'价格','jg','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',14,'结算方式','(case when jsfs=1 then ''按零售单'' else ''按单据'' end)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',15,'账期','zq','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',16,'折扣','convert(float,zk)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',17,'信用额度','xyje','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',18,'期初余额','convert(float,qcje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',19,'欠款余额','convert(float,je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',20,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',21,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_客户表',22,'编号','bh','是')
GO
-- members: customers whose 分类 contains 会员 (卡号 = name, 姓名 = contact, points from sales and khjfb as pos_vip counts them)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',0,'','SELECT 字段列表 FROM khb WHERE fl like ''%会员%'' and zt=''正常'' order by mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',1,'卡号','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',2,'姓名','lxr','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',3,'电话','dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',4,'地址','dz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',5,'分类','fl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',6,'积分比率','qt5','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',7,'积分','convert(float,(select isnull(sum(jf),0) from xsd where kh=khb.bh)+(select isnull(sum(jf),0) from khjfb where kh=khb.bh))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',8,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',9,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_会员表',10,'编号','bh','是')
GO
-- suppliers
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',0,'','SELECT 字段列表 FROM gys WHERE zt=''正常'' order by mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',1,'名称','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',2,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',3,'拼音','py','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',4,'地区','dq','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',5,'分类','fl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',6,'业务员','yw','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',7,'联系人','lxr','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',8,'电话','dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',9,'地址','dz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',10,'期初余额','convert(float,qcje)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',11,'欠款余额','convert(float,je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',12,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',13,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_供应商表',14,'编号','bh','是')
GO
-- employees / operators (name refuses to delete 姓名 管理员)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',0,'','SELECT 字段列表 FROM ygb WHERE zt=''正常'' order by bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',1,'姓名','xm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',2,'部门','bmm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',3,'电话','dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',4,'级别','czjb','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',5,'折扣','convert(float,zk)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',6,'权限','qx','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',7,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',8,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_员工表',9,'编号','bh','是')
GO
-- income / expense / rebate items
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',0,'','SELECT 字段列表 FROM fyb WHERE zt=''正常'' order by lx,mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',1,'名称','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',2,'类型','lx','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',3,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',4,'拼音','py','否')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',5,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',6,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_收支表',7,'编号','bh','是')
GO
-- accounts (name adds mc like '%'+@czy+'%' after WHERE for operators without 账户资料 right)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',0,'','SELECT 字段列表 FROM zhb WHERE zt=''正常'' order by bm,bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',1,'名称','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',2,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',3,'账户余额','convert(float,je)','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',4,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',5,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_账户表',6,'编号','bh','是')
GO
-- warehouses
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',0,'','SELECT 字段列表 FROM ckb WHERE zt=''正常'' order by bm,bh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',1,'名称','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',2,'编码','bm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',3,'电话','dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',4,'地址','dz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',5,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',6,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_仓库表',7,'编号','bh','是')
GO
-- shopping cards: balance = card amount - spent on sales + top-ups (as pos_gwk computes it)
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',0,'','SELECT 字段列表 FROM gwk WHERE zt=''正常'' order by mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',1,'卡号','mc','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',2,'姓名','xm','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',3,'电话','dh','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',4,'地区','dq','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',5,'分类','fl','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',6,'地址','dz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',7,'余额','convert(float,je-(select isnull(sum(gwje),0) from xsd where gwk=gwk.bh)+(select isnull(sum(je),0) from gwkmx where gwk=gwk.bh))','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',8,'状态','zt','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',9,'备注','bz','是')
GO
insert into sqlb (名称,序号,列名,内容,显示) values ('资料_购物卡',10,'编号','bh','是')
GO
