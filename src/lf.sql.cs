namespace caltalia
{
    /// <summary>
    /// 流水语句:各种单据的明细合成的出入库,往来和账户流水,调用者把它们放在 from (...) 中或替换其中的占位词.
    /// </summary>
    static partial class lf
    {
        /// <summary>
        /// 库存数量:按商品和仓库汇总的出入库流水,列 hh,ck,kc.
        /// 条件限制 换成对流水行的条件(where ...,可用 id,bh,rq,hh,ck;盘点单的 id 为 'pd'),或换成空.
        /// 例:insert into kcb (hh,ck,sl) + SqlKc.Replace("条件限制","") 重建库存表.
        /// </summary>
        public static string SqlKc = @"select hh,ck,sum(jeint-jeout) as kc from (
                select 'rk' as id,rkd.bh,rkd.rq,rkdmx.hh,rkdmx.ck as ck,rkdmx.sl as jeint,0 as jeout from rkd inner join rkdmx on rkd.bh=rkdmx.bh
                union all select 'rkth' as id,rkthd.bh,rkthd.rq,rkthdmx.hh,rkthdmx.ck as ck,0 as jeint,rkthdmx.sl as jeout from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh
                union all select 'xs' as id,xsd.bh,xsd.rq,xsdmx.hh,xsdmx.ck as ck,0 as jeint,xsdmx.sl as jeout from xsd inner join xsdmx on xsd.bh=xsdmx.bh
                union all select 'xsth' as id,xsthd.bh,xsthd.rq,xsthdmx.hh,xsthdmx.ck as ck,xsthdmx.sl as jeint,0 as jeout from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh
                union all select 'dbout' as id,dbd.bh,dbd.rq,dbdmx.hh,dbdmx.ckout as ck,0 as jeint,dbdmx.sl as jeout from dbd inner join dbdmx on dbd.bh=dbdmx.bh
                union all select 'dbint' as id,dbd.bh,dbd.rq,dbdmx.hh,dbdmx.ckint as ck,dbdmx.sl as jeint,0 as jeout from dbd inner join dbdmx on dbd.bh=dbdmx.bh
                union all select 'sy' as id,syd.bh,syd.rq,sydmx.hh,sydmx.ck as ck,case when sydmx.sl>0 then sydmx.sl else 0 end as jeint,case when sydmx.sl<0 then 0-sydmx.sl else 0 end as jeout from syd inner join sydmx on syd.bh=sydmx.bh
                union all select 'pd' as id,pdd.bh,pdd.rq,pddmx.hh,pddmx.ck as ck,case when pddmx.sl>0 then pddmx.sl else 0 end as jeint,case when pddmx.sl<0 then 0-pddmx.sl else 0 end as jeout from pdd inner join pddmx on pdd.bh=pddmx.bh
                union all select 'zs' as id,zsd.bh,zsd.rq,zsdmx.hh,zsdmx.ck as ck,0 as jeint,zsdmx.sl as jeout from zsd inner join zsdmx on zsd.bh=zsdmx.bh
                union all select 'zh' as id,spzhd.bh,spzhd.rq,spzhdmx.hh,spzhdmx.ck as ck,case when spzhdmx.sl>0 then spzhdmx.sl else 0 end as jeint,case when spzhdmx.sl<0 then 0-spzhdmx.sl else 0 end as jeout from spzhd inner join spzhdmx on spzhd.bh=spzhdmx.bh
                ) as kcmx 条件限制 group by hh,ck";

        /// <summary>
        /// 库存流水明细:每个单据行一行,列 id(进货,采购退货,销售,销售退货,转出,转入,损益,盘点,赠送,组合),
        /// bh,ord,rq,timeid,hh,ck,jeint(入库数量),jeout(出库数量),dj(单价),cbj(成本价),bz,dwmc(往来单位).
        /// </summary>
        public static string SqlKcAll = @"select '进货' as id,rkd.bh,rkdmx.ord,rkd.rq,rkd.timeid,rkdmx.hh,rkdmx.ck as ck,rkdmx.sl as jeint,0 as jeout,rkdmx.dj,rkdmx.cbj,rkdmx.bz,(select mc from gys where bh=rkd.gys) as dwmc from rkd inner join rkdmx on rkd.bh=rkdmx.bh
                union all select '采购退货' as id,rkthd.bh,rkthdmx.ord,rkthd.rq,rkthd.timeid,rkthdmx.hh,rkthdmx.ck as ck,0 as jeint,rkthdmx.sl as jeout,rkthdmx.dj,rkthdmx.cbj,rkthdmx.bz,(select mc from gys where bh=rkthd.gys) as dwmc from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh
                union all select '销售' as id,xsd.bh,xsdmx.ord,xsd.rq,xsd.timeid,xsdmx.hh,xsdmx.ck as ck,0 as jeint,xsdmx.sl as jeout,xsdmx.dj,xsdmx.cbj,xsdmx.bz,(select mc from khb where bh=xsd.kh) as dwmc from xsd inner join xsdmx on xsd.bh=xsdmx.bh
                union all select '销售退货' as id,xsthd.bh,xsthdmx.ord,xsthd.rq,xsthd.timeid,xsthdmx.hh,xsthdmx.ck as ck,xsthdmx.sl as jeint,0 as jeout,xsthdmx.dj,xsthdmx.cbj,xsthdmx.bz,(select mc from khb where bh=xsthd.kh) as dwmc from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh
                union all select '转出' as id,dbd.bh,dbdmx.ord,dbd.rq,dbd.timeid,dbdmx.hh,dbdmx.ckout as ck,0 as jeint,dbdmx.sl as jeout,dbdmx.dj,dbdmx.cbj,dbdmx.bz,(select mc from ckb where bh=dbdmx.ckint) as dwmc from dbd inner join dbdmx on dbd.bh=dbdmx.bh
                union all select '转入' as id,dbd.bh,dbdmx.ord,dbd.rq,dbd.timeid,dbdmx.hh,dbdmx.ckint as ck,dbdmx.sl as jeint,0 as jeout,dbdmx.dj,dbdmx.cbj,dbdmx.bz,(select mc from ckb where bh=dbdmx.ckout) as dwmc from dbd inner join dbdmx on dbd.bh=dbdmx.bh
                union all select '损益' as id,syd.bh,sydmx.ord,syd.rq,syd.timeid,sydmx.hh,sydmx.ck as ck,case when sydmx.sl>0 then sydmx.sl else 0 end as jeint,case when sydmx.sl<0 then 0-sydmx.sl else 0 end as jeout,sydmx.dj,sydmx.cbj,sydmx.bz,'' as dwmc from syd inner join sydmx on syd.bh=sydmx.bh
                union all select '盘点' as id,pdd.bh,pddmx.ord,pdd.rq,pdd.timeid,pddmx.hh,pddmx.ck as ck,case when pddmx.sl>0 then pddmx.sl else 0 end as jeint,case when pddmx.sl<0 then 0-pddmx.sl else 0 end as jeout,pddmx.dj,pddmx.cbj,pddmx.bz,'' as dwmc from pdd inner join pddmx on pdd.bh=pddmx.bh
                union all select '赠送' as id,zsd.bh,zsdmx.ord,zsd.rq,zsd.timeid,zsdmx.hh,zsdmx.ck as ck,0 as jeint,zsdmx.sl as jeout,zsdmx.dj,zsdmx.cbj,zsdmx.bz,(select mc from khb where bh=zsd.kh) as dwmc from zsd inner join zsdmx on zsd.bh=zsdmx.bh
                union all select '组合' as id,spzhd.bh,spzhdmx.ord,spzhd.rq,spzhd.timeid,spzhdmx.hh,spzhdmx.ck as ck,case when spzhdmx.sl>0 then spzhdmx.sl else 0 end as jeint,case when spzhdmx.sl<0 then 0-spzhdmx.sl else 0 end as jeout,spzhdmx.dj,spzhdmx.cbj,spzhdmx.bz,'' as dwmc from spzhd inner join spzhdmx on spzhd.bh=spzhdmx.bh";

        /// <summary>
        /// 成本流水:同 SqlKcAll 但不含调拨(不改变总库存),列 id,bh,ord,rq,timeid,hh,jeint,jeout,dj,cbj.
        /// 月结账按 rq,timeid 排序逐行计算移动平均成本.
        /// </summary>
        public static string Sqlcb = @"select '进货' as id,rkd.bh,rkdmx.ord,rkd.rq,rkd.timeid,rkdmx.hh,rkdmx.sl as jeint,0 as jeout,rkdmx.dj,rkdmx.cbj from rkd inner join rkdmx on rkd.bh=rkdmx.bh
                union all select '采购退货' as id,rkthd.bh,rkthdmx.ord,rkthd.rq,rkthd.timeid,rkthdmx.hh,0 as jeint,rkthdmx.sl as jeout,rkthdmx.dj,rkthdmx.cbj from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh
                union all select '销售' as id,xsd.bh,xsdmx.ord,xsd.rq,xsd.timeid,xsdmx.hh,0 as jeint,xsdmx.sl as jeout,xsdmx.dj,xsdmx.cbj from xsd inner join xsdmx on xsd.bh=xsdmx.bh
                union all select '销售退货' as id,xsthd.bh,xsthdmx.ord,xsthd.rq,xsthd.timeid,xsthdmx.hh,xsthdmx.sl as jeint,0 as jeout,xsthdmx.dj,xsthdmx.cbj from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh
                union all select '损益' as id,syd.bh,sydmx.ord,syd.rq,syd.timeid,sydmx.hh,case when sydmx.sl>0 then sydmx.sl else 0 end as jeint,case when sydmx.sl<0 then 0-sydmx.sl else 0 end as jeout,sydmx.dj,sydmx.cbj from syd inner join sydmx on syd.bh=sydmx.bh
                union all select '盘点' as id,pdd.bh,pddmx.ord,pdd.rq,pdd.timeid,pddmx.hh,case when pddmx.sl>0 then pddmx.sl else 0 end as jeint,case when pddmx.sl<0 then 0-pddmx.sl else 0 end as jeout,pddmx.dj,pddmx.cbj from pdd inner join pddmx on pdd.bh=pddmx.bh
                union all select '赠送' as id,zsd.bh,zsdmx.ord,zsd.rq,zsd.timeid,zsdmx.hh,0 as jeint,zsdmx.sl as jeout,zsdmx.dj,zsdmx.cbj from zsd inner join zsdmx on zsd.bh=zsdmx.bh
                union all select '组合' as id,spzhd.bh,spzhdmx.ord,spzhd.rq,spzhd.timeid,spzhdmx.hh,case when spzhdmx.sl>0 then spzhdmx.sl else 0 end as jeint,case when spzhdmx.sl<0 then 0-spzhdmx.sl else 0 end as jeout,spzhdmx.dj,spzhdmx.cbj from spzhd inner join spzhdmx on spzhd.bh=spzhdmx.bh";

        /// <summary>
        /// 成本明细:同 Sqlcb,另有 ck,bz,dwmc 列,供成本明细报表替换 流水明细表.
        /// </summary>
        public static string SqlCbAll = @"select '进货' as id,rkd.bh,rkdmx.ord,rkd.rq,rkd.timeid,rkdmx.hh,rkdmx.ck as ck,rkdmx.sl as jeint,0 as jeout,rkdmx.dj,rkdmx.cbj,rkdmx.bz,(select mc from gys where bh=rkd.gys) as dwmc from rkd inner join rkdmx on rkd.bh=rkdmx.bh
                union all select '采购退货' as id,rkthd.bh,rkthdmx.ord,rkthd.rq,rkthd.timeid,rkthdmx.hh,rkthdmx.ck as ck,0 as jeint,rkthdmx.sl as jeout,rkthdmx.dj,rkthdmx.cbj,rkthdmx.bz,(select mc from gys where bh=rkthd.gys) as dwmc from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh
                union all select '销售' as id,xsd.bh,xsdmx.ord,xsd.rq,xsd.timeid,xsdmx.hh,xsdmx.ck as ck,0 as jeint,xsdmx.sl as jeout,xsdmx.dj,xsdmx.cbj,xsdmx.bz,(select mc from khb where bh=xsd.kh) as dwmc from xsd inner join xsdmx on xsd.bh=xsdmx.bh
                union all select '销售退货' as id,xsthd.bh,xsthdmx.ord,xsthd.rq,xsthd.timeid,xsthdmx.hh,xsthdmx.ck as ck,xsthdmx.sl as jeint,0 as jeout,xsthdmx.dj,xsthdmx.cbj,xsthdmx.bz,(select mc from khb where bh=xsthd.kh) as dwmc from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh
                union all select '损益' as id,syd.bh,sydmx.ord,syd.rq,syd.timeid,sydmx.hh,sydmx.ck as ck,case when sydmx.sl>0 then sydmx.sl else 0 end as jeint,case when sydmx.sl<0 then 0-sydmx.sl else 0 end as jeout,sydmx.dj,sydmx.cbj,sydmx.bz,'' as dwmc from syd inner join sydmx on syd.bh=sydmx.bh
                union all select '盘点' as id,pdd.bh,pddmx.ord,pdd.rq,pdd.timeid,pddmx.hh,pddmx.ck as ck,case when pddmx.sl>0 then pddmx.sl else 0 end as jeint,case when pddmx.sl<0 then 0-pddmx.sl else 0 end as jeout,pddmx.dj,pddmx.cbj,pddmx.bz,'' as dwmc from pdd inner join pddmx on pdd.bh=pddmx.bh
                union all select '赠送' as id,zsd.bh,zsdmx.ord,zsd.rq,zsd.timeid,zsdmx.hh,zsdmx.ck as ck,0 as jeint,zsdmx.sl as jeout,zsdmx.dj,zsdmx.cbj,zsdmx.bz,(select mc from khb where bh=zsd.kh) as dwmc from zsd inner join zsdmx on zsd.bh=zsdmx.bh
                union all select '组合' as id,spzhd.bh,spzhdmx.ord,spzhd.rq,spzhd.timeid,spzhdmx.hh,spzhdmx.ck as ck,case when spzhdmx.sl>0 then spzhdmx.sl else 0 end as jeint,case when spzhdmx.sl<0 then 0-spzhdmx.sl else 0 end as jeout,spzhdmx.dj,spzhdmx.cbj,spzhdmx.bz,'' as dwmc from spzhd inner join spzhdmx on spzhd.bh=spzhdmx.bh";

        /// <summary>
        /// 门店(客户)库存流水:列 id(发货,退货,零售,客户盘点,客户组合),bh,ord,rq,timeid,kh,hh,jeint,jeout,dj.
        /// 发货按替换品名 hhout 计入.
        /// </summary>
        public static string SqlKhKc = @"select '发货' as id,xsd.bh,xsdmx.ord,xsd.rq,xsd.timeid,xsd.kh,case when xsdmx.hhout>0 then xsdmx.hhout else xsdmx.hh end as hh,xsdmx.sl as jeint,0 as jeout,xsdmx.dj from xsd inner join xsdmx on xsd.bh=xsdmx.bh
                union all select '退货' as id,xsthd.bh,xsthdmx.ord,xsthd.rq,xsthd.timeid,xsthd.kh,xsthdmx.hh as hh,0 as jeint,xsthdmx.sl as jeout,xsthdmx.dj from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh
                union all select '零售' as id,lsd.bh,lsdmx.ord,lsd.rq,lsd.timeid,lsd.kh,lsdmx.hh as hh,0 as jeint,lsdmx.sl as jeout,lsdmx.dj from lsd inner join lsdmx on lsd.bh=lsdmx.bh
                union all select '客户盘点' as id,khpdd.bh,khpddmx.ord,khpdd.rq,khpdd.timeid,khpdd.kh,khpddmx.hh as hh,case when khpddmx.sl>0 then khpddmx.sl else 0 end as jeint,case when khpddmx.sl<0 then 0-khpddmx.sl else 0 end as jeout,khpddmx.dj from khpdd inner join khpddmx on khpdd.bh=khpddmx.bh
                union all select '客户组合' as id,khzhd.bh,khzhdmx.ord,khzhd.rq,khzhd.timeid,khzhd.kh,khzhdmx.hh as hh,case when khzhdmx.sl>0 then khzhdmx.sl else 0 end as jeint,case when khzhdmx.sl<0 then 0-khzhdmx.sl else 0 end as jeout,khzhdmx.dj from khzhd inner join khzhdmx on khzhd.bh=khzhdmx.bh";

        /// <summary>
        /// 客户往来流水:列 id,bh,rq,kh,jeint(应收增加),jeout(应收减少),timeid,bz.
        /// 销售/退货计入主单位 zdbh;收款单只计已收款的(and skrq>0,对账表 包含已对账 时去掉这个条件).
        /// </summary>
        public static string SqlKh = @"select '销售' as id,bh,rq,case when zdbh>0 then zdbh else kh end as kh,gz as jeint,0 as jeout,timeid,bz from xsd where gz<>0
                union all select '退货',bh,rq,case when zdbh>0 then zdbh else kh end,0,gz,timeid,bz from xsthd where gz<>0
                union all select '零售',bh,rq,kh,gz,0,timeid,bz from lsd where gz<>0
                union all select '收款',bh,rq,kh,0,je+zrje,timeid,bz from khskd where kh<>0 and skrq>0
                union all select '应收应付',bh,rq,kh,khys,0,timeid,bz from qtysyf where kh<>0 and khys<>0
                union all select '期初',bh,'1900-01-01',bh,qcje,0,'',bz from khb where qcje<>0";

        /// <summary>
        /// 同 SqlKh,日期按归属日期:退货单用 thrq,收款单用收款日期 skrq.
        /// </summary>
        public static string SqlKh_rq = @"select '销售' as id,bh,rq,case when zdbh>0 then zdbh else kh end as kh,gz as jeint,0 as jeout,timeid,bz from xsd where gz<>0
                union all select '退货',bh,case when year(thrq)>2000 then thrq else rq end,case when zdbh>0 then zdbh else kh end,0,gz,timeid,bz from xsthd where gz<>0
                union all select '零售',bh,rq,kh,gz,0,timeid,bz from lsd where gz<>0
                union all select '收款',bh,case when year(skrq)>2000 then skrq else rq end,kh,0,je+zrje,timeid,bz from khskd where kh<>0 and skrq>0
                union all select '应收应付',bh,rq,kh,khys,0,timeid,bz from qtysyf where kh<>0 and khys<>0
                union all select '期初',bh,'1900-01-01',bh,qcje,0,'',bz from khb where qcje<>0";

        /// <summary>
        /// 供应商往来流水:列 id,bh,rq,gys,jeint(应付增加),jeout(应付减少),timeid,bz.
        /// </summary>
        public static string SqlGys = @"select '进货' as id,bh,rq,gys,gz as jeint,0 as jeout,timeid,bz from rkd where gz<>0
                union all select '采购退货',bh,rq,gys,0,gz,timeid,bz from rkthd where gz<>0
                union all select '付款',bh,rq,gys,0,je+zrje,timeid,bz from fkd where gys<>0
                union all select '应收应付',bh,rq,gys,gysyf,0,timeid,bz from qtysyf where gys<>0 and gysyf<>0
                union all select '期初',bh,'1900-01-01',bh,qcje,0,'',bz from gys where qcje<>0";

        /// <summary>
        /// 账户流水:列 id,bh,rq,zh,jeint(收入),jeout(支出),timeid,bz.
        /// </summary>
        public static string SqlZh = @"select '销售' as id,bh,rq,zh,xj as jeint,0 as jeout,timeid,bz from xsd where zh<>0 and xj<>0
                union all select '收款',bh,rq,zh,je,0,timeid,bz from khskd where zh<>0 and skrq>'1900-01-01'
                union all select '付款',bh,rq,zh,0,je,timeid,bz from fkd where zh<>0
                union all select '收支',bh,rq,zh,jeint,jeout,timeid,bz from fymx where zh<>0
                union all select '转出',bh,rq,zhout,0,je,timeid,bz from zzmx where zhout<>0
                union all select '转入',bh,rq,zhint,je,0,timeid,bz from zzmx where zhint<>0";

        /// <summary>
        /// 批次库存:商品 @hhis 有批次的单据行,列 pc,rq,ck,sl(入库为正,出库为负).调用者加入参数 hhis.
        /// </summary>
        public static string SqlPc = @"select rkdmx.pc,rkd.rq,rkdmx.ck,rkdmx.sl as sl from rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.hh=@hhis and rkdmx.pc<>''
                union all select rkthdmx.pc,rkthd.rq,rkthdmx.ck,0-rkthdmx.sl as sl from rkthd inner join rkthdmx on rkthd.bh=rkthdmx.bh where rkthdmx.hh=@hhis and rkthdmx.pc<>''
                union all select xsdmx.pc,xsd.rq,xsdmx.ck,0-xsdmx.sl as sl from xsd inner join xsdmx on xsd.bh=xsdmx.bh where xsdmx.hh=@hhis and xsdmx.pc<>''
                union all select xsthdmx.pc,xsthd.rq,xsthdmx.ck,xsthdmx.sl as sl from xsthd inner join xsthdmx on xsthd.bh=xsthdmx.bh where xsthdmx.hh=@hhis and xsthdmx.pc<>''
                union all select sydmx.pc,syd.rq,sydmx.ck,sydmx.sl as sl from syd inner join sydmx on syd.bh=sydmx.bh where sydmx.hh=@hhis and sydmx.pc<>''
                union all select zsdmx.pc,zsd.rq,zsdmx.ck,0-zsdmx.sl as sl from zsd inner join zsdmx on zsd.bh=zsdmx.bh where zsdmx.hh=@hhis and zsdmx.pc<>''";
    }
}
