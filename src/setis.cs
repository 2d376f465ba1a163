/*
 * Holds a flat set of named settings as text, in one class whose public auto-properties are each a
 * String with a getter and setter and no logic behind them. Nothing in the class reads, converts,
 * checks or persists a value, so the code that creates an instance fills the properties and the
 * code that reads them interprets them. A new instance has every property set to null, because the
 * constructor is empty and no property has an initializer. No call order is imposed: any property
 * can be read or written at any time, and there is no static or shared state.
 */
using System;

namespace caltalia
{
    /// <summary>
    /// Instances are independent of one another because no member is static, so two setis objects
    /// can hold different values for the same setting, and changing one leaves the other untouched.
    /// Apart from the constructor and the generated accessors, the class has no methods.
    /// </summary>
    public class setis
    {
        /// <summary>
        /// Parameterless and empty, so every property stays null. A reader that calls string
        /// methods on a property that was never assigned gets a NullReferenceException, and any
        /// default has to be supplied by the reader. Object-initializer syntax works with this
        /// constructor for setting many properties in one expression.
        /// </summary>
        public setis()
        { }
        /// <summary>
        /// Each property from here down is an auto-implemented String with a public setter. Any
        /// text, including an empty string or null, is accepted without a check, and an assignment
        /// simply replaces the previous value.
        /// </summary>
        public String 批发零售版 { get; set; }
        public String 按零售单结算 { get; set; }
        public String 门店库存计算 { get; set; }
        public String 数据读取模式 { get; set; }
        public String 查询超时设置 { get; set; }
        public String 弹出修改窗口 { get; set; }
        public String 前台经手人限制 { get; set; }
        /// <summary>
        /// Returned exactly as it was assigned. The class applies no encoding, trimming or escaping
        /// to this value or to any other.
        /// </summary>
        public String 开钱箱指令 { get; set; }
        public String 客户折扣功能 { get; set; }
        public String 日结小票增加内容 { get; set; }
        public String 日结小票退货显示 { get; set; }
        public String 前台客户选择 { get; set; }
        public String 积分业务类型 { get; set; }
        public String 默认刷卡账户 { get; set; }
        public String 积分兑换比率 { get; set; }
        public String 表达式计算 { get; set; }
        /// <summary>
        /// Settings like this one, whose names suggest a count or a limit, are still text. An
        /// ordinal comparison of two such strings puts "10" before "9", so numeric use needs
        /// parsing first, and int.Parse throws on null or empty input.
        /// </summary>
        public String 单价小数位限制 { get; set; }
        public String 实盘数锁定 { get; set; }
        public String 盘点盈亏变动提醒 { get; set; }
        public String 打印格式共享 { get; set; }
        public String 客户对账表关联费用 { get; set; }
        public String 是否允许实销负数出库 { get; set; }
        public String 单据编辑窗口模式 { get; set; }
        public String 单据编辑锁定模式 { get; set; }
        public String 上次价格忽略关键字 { get; set; }
        public String 前后台分开查询 { get; set; }
        public String 实销录入模式 { get; set; }
        public String 销售业务类型 { get; set; }
        public String 入库业务类型 { get; set; }
        public String 入库单折扣模式 { get; set; }
        public String 开单人无法审核 { get; set; }
        public String 默认出库成本 { get; set; }
        public String 商品进出库默认单位 { get; set; }
        public String 小票打印机名称 { get; set; }
        /// <summary>
        /// The five numbered 销售单_自定义 properties are separate members rather than an array or list,
        /// so they cannot be indexed by number. Code that walks them needs reflection or a
        /// hand-written switch, and an extra slot means an extra property.
        /// </summary>
        public String 销售单_自定义1 { get; set; }
        public String 销售单_自定义2 { get; set; }
        public String 销售单_自定义3 { get; set; }
        public String 销售单_自定义4 { get; set; }
        public String 销售单_自定义5 { get; set; }
        public String 条码秤识别编码 { get; set; }
        /// <summary>
        /// This property and the next two are strings as well. Any code that splits a scanned code
        /// by these lengths must parse each one and handle null, since none of them has a default.
        /// </summary>
        public String 条码秤商品编码长度 { get; set; }
        public String 条码秤重量编码长度 { get; set; }
        public String 条码秤金额编码长度 { get; set; }
        public String 条码秤商品编码列名 { get; set; }
        public String 客户表默认排序 { get; set; }
        public String 商品表默认排序 { get; set; }
        public String 入库默认价格 { get; set; }
        public String 弹窗录入数量 { get; set; }
        public String 入库代付内容 { get; set; }
        public String 批次录入限制 { get; set; }
        public String 单位名称 { get; set; }
        public String 单位地址 { get; set; }
        public String 单位电话 { get; set; }
        /// <summary>
        /// The 快捷键_ values are plain text. Nothing here checks that two of them differ, so
        /// duplicate assignments are possible.
        /// </summary>
        public String 快捷键_保存 { get; set; }
        public String 快捷键_添加商品 { get; set; }
        public String 快捷键_弹出菜单 { get; set; }
        public String 快捷键_审核 { get; set; }
        public String 快捷键_状态更改 { get; set; }
        public String 表格线显示方式 { get; set; }
        public String 表格行高度 { get; set; }
        public String 表格字体大小 { get; set; }
        public String 价格1名称 { get; set; }
        public String 价格2名称 { get; set; }
        public String 价格3名称 { get; set; }
        public String 价格4名称 { get; set; }
        public String 价格5名称 { get; set; }
        public String 商品_自定义1 { get; set; }
        public String 商品_自定义2 { get; set; }
        public String 商品_自定义3 { get; set; }
        public String 商品_自定义4 { get; set; }
        public String 商品_自定义5 { get; set; }
        public String 客户_自定义1 { get; set; }
        public String 客户_自定义2 { get; set; }
        public String 客户_自定义3 { get; set; }
        public String 客户_自定义4 { get; set; }
        public String 客户_自定义5 { get; set; }
        public String 客户_自定义6 { get; set; }
        public String 客户_自定义7 { get; set; }
        public String 客户_自定义8 { get; set; }
        /// <summary>
        /// Sixteen numbered 供应商_自定义 properties follow, against eight for 客户_自定义 and five for
        /// 商品_自定义. Code that treats these groups alike must not assume a single slot count.
        /// </summary>
        public String 供应商_自定义1 { get; set; }
        public String 供应商_自定义2 { get; set; }
        public String 供应商_自定义3 { get; set; }
        public String 供应商_自定义4 { get; set; }
        public String 供应商_自定义5 { get; set; }
        public String 供应商_自定义6 { get; set; }
        public String 供应商_自定义7 { get; set; }
        public String 供应商_自定义8 { get; set; }
        public String 供应商_自定义9 { get; set; }
        public String 供应商_自定义10 { get; set; }
        public String 供应商_自定义11 { get; set; }
        public String 供应商_自定义12 { get; set; }
        public String 供应商_自定义13 { get; set; }
        public String 供应商_自定义14 { get; set; }
        public String 供应商_自定义15 { get; set; }
        public String 供应商_自定义16 { get; set; }
        public String 默认价格提取方式 { get; set; }
        /// <summary>
        /// Each limit and its 比例 companion are separate strings. The class neither keeps the
        /// minimum below the maximum nor ties a limit to its ratio.
        /// </summary>
        public String 最低销售价限制 { get; set; }
        public String 最低销售价限制比例 { get; set; }
        public String 最高销售价限制 { get; set; }
        public String 最高销售价限制比例 { get; set; }
        public String 销售开单打印方式 { get; set; }
        public String 销售单打印排序方式 { get; set; }
        public String 销售退货单打印方式 { get; set; }
        public String 品名搜索方式 { get; set; }
        public String 销售历史记录提取次数 { get; set; }
        public String 是否允许负数出库 { get; set; }
        public String 默认出入库仓库 { get; set; }
        public String 默认现金账户 { get; set; }
        public String 默认经手人 { get; set; }
        public String 技术部QQ号 { get; set; }
        public String 业务部QQ号 { get; set; }
        public String 单据状态选择项 { get; set; }
        public String 确认取消行数 { get; set; }
        public String 盘点天数 { get; set; }
        public String 商品资料默认筛选内容 { get; set; }
        public String 单据查询天数 { get; set; }
        public String 开单限制_未审核天数 { get; set; }
        public String 特价限制_未审核天数 { get; set; }
        public String 前台销售 { get; set; }
        public String 前台销售默认客户 { get; set; }
        public String 计算客户积分 { get; set; }
        public String 客户积分小数位 { get; set; }
        public String 前台价格修改 { get; set; }
        public String 前台修改光标定位 { get; set; }
        /// <summary>
        /// The 小票_ and 小票2_ groups have the same nine members in the same order, so two independent
        /// sets of these values sit side by side. Nothing links a 小票_ property to its 小票2_
        /// counterpart, so setting one leaves the other unchanged.
        /// </summary>
        public String 小票_页头格式 { get; set; }
        public String 小票_行头格式 { get; set; }
        public String 小票_细节格式 { get; set; }
        public String 小票_页尾格式 { get; set; }
        public String 小票_备注格式 { get; set; }
        public String 小票_品名打印长度 { get; set; }
        public String 小票_数量打印长度 { get; set; }
        public String 小票_单价打印长度 { get; set; }
        public String 小票_金额打印长度 { get; set; }
        public String 小票2_页头格式 { get; set; }
        public String 小票2_行头格式 { get; set; }
        public String 小票2_细节格式 { get; set; }
        public String 小票2_页尾格式 { get; set; }
        public String 小票2_备注格式 { get; set; }
        public String 小票2_品名打印长度 { get; set; }
        public String 小票2_数量打印长度 { get; set; }
        public String 小票2_单价打印长度 { get; set; }
        public String 小票2_金额打印长度 { get; set; }
        public String 小票机打印模式 { get; set; }
        public String 前台默认打印格式 { get; set; }
        public String 开钱箱模式 { get; set; }
        public String 打印端口设置 { get; set; }
        public String 前台录入模式 { get; set; }
        public String 前台编辑功能 { get; set; }
        public String 前台默认仓库编号 { get; set; }
        public String 顾客显示屏端口 { get; set; }
        public String 顾客显示屏显示模式 { get; set; }
        public String 条码位数检查 { get; set; }
        public String 自动生成条码 { get; set; }
        public String 条码前六位 { get; set; }
        public String 条码校验 { get; set; }
        public String 条码打印类型 { get; set; }
        public String 入库单价格限制 { get; set; }
        public String 顾客显示屏_品名长度 { get; set; }
        public String 顾客显示屏_显示的价格 { get; set; }
        public String 顾客显示屏端口波特率 { get; set; }
        /// <summary>
        /// The 自动折扣N_金额 and 自动折扣N_折扣数 properties are paired only by the digit in their names and
        /// are kept in separate blocks. The class does not check that both halves of a pair are set
        /// or that the amounts rise with N.
        /// </summary>
        public String 自动折扣1_金额 { get; set; }
        public String 自动折扣2_金额 { get; set; }
        public String 自动折扣3_金额 { get; set; }
        public String 自动折扣4_金额 { get; set; }
        public String 自动折扣5_金额 { get; set; }
        public String 自动折扣1_折扣数 { get; set; }
        public String 自动折扣2_折扣数 { get; set; }
        public String 自动折扣3_折扣数 { get; set; }
        public String 自动折扣4_折扣数 { get; set; }
        public String 自动折扣5_折扣数 { get; set; }
        public String 折扣价格小数位 { get; set; }
        public String 条码扫描录入 { get; set; }
        public String 损益单转换成报损单 { get; set; }
        public String 双击表格选择商品 { get; set; }
        public String 商品资料双击模式 { get; set; }
        public String 月结账功能 { get; set; }
        public String 结账单据日期限制 { get; set; }
        public String 成本核算方法 { get; set; }
        public String 损益单默认提取价格 { get; set; }
        public String 调拨单默认提取价格 { get; set; }
        public String 商品资料子表显示内容 { get; set; }
        public String 销售单默认状态 { get; set; }
        public String 销售单第二默认状态 { get; set; }
        public String 快捷键_第二状态更改 { get; set; }
        public String 自动保存时间 { get; set; }
        public String 数量小数位限制 { get; set; }
        public String 价格加密串长度 { get; set; }
        public String 发件人邮箱 { get; set; }
        public String 发件人名称 { get; set; }
        public String 邮件发送服务器 { get; set; }
        public String 发件人邮箱登录账户 { get; set; }
        public String 发件人邮箱登录密码 { get; set; }
        public String 收件人最大数目 { get; set; }
        public String 服务器通讯端口 { get; set; }
        public String 自动生成编码 { get; set; }
        public String 编码前几位 { get; set; }
        public String 固定编码方式位数 { get; set; }
        public String 供应商编码方式位数 { get; set; }
        public String 品名重复提示方式 { get; set; }
        public String 品名重复警告默认 { get; set; }
        public String 标签导出文件名 { get; set; }
        public String 标签导出后执行的命令 { get; set; }
        public String 现金销售自动审核 { get; set; }
        public String 品名搜索最大数目 { get; set; }
        public String 客户选择方式 { get; set; }
        public String 商品资料查看方式 { get; set; }
        public String 销售单负数数量 { get; set; }
        public String 销售收款窗口设置 { get; set; }
        public String 备注录入加长 { get; set; }
        public String 单据使用限制 { get; set; }
        public String 打印小计数量 { get; set; }
        /// <summary>
        /// Read by the waybill, dispatch, collection and expense windows (input_yddj, input_dd, input_th2,
        /// input_qhd, input_xfsh, input_fy, cx_tyd, cx_dg ...). Held as text like the rest.
        /// </summary>
        public String 查询_默认光标位置 { get; set; }
        /// <summary>
        /// The 运单录入_, 提货_, 签回单_ and 运单审核_ properties follow the same pattern of plain text with no
        /// link between members. A value set in one is never reflected in another.
        /// </summary>
        public String 运单录入_运单号 { get; set; }
        public String 运单录入_到站 { get; set; }
        public String 运单录入_开票人 { get; set; }
        public String 运单录入_签回单 { get; set; }
        public String 运单录入_备注 { get; set; }
        public String 运单录入_代收货款 { get; set; }
        public String 运单录入_扣减费用 { get; set; }
        public String 运单录入_付款方式 { get; set; }
        public String 运单录入_提货方式 { get; set; }
        public String 运单录入_运单类型 { get; set; }
        public String 运单录入_保存 { get; set; }
        public String 提货_提货确认 { get; set; }
        public String 提货_提货取消 { get; set; }
        public String 提货_提付确认 { get; set; }
        public String 提货_提付取消 { get; set; }
        public String 提货_金额修改 { get; set; }
        public String 签回单_签回确认 { get; set; }
        public String 签回单_签回取消 { get; set; }
        public String 签回单_领取确认 { get; set; }
        public String 签回单_领取取消 { get; set; }
        public String 运单审核_确认 { get; set; }
        public String 运单审核_取消 { get; set; }
        public String 接货快捷键 { get; set; }
        public String 卸货快捷键 { get; set; }
        public String 装货快捷键 { get; set; }
        public String 费用录入_保存 { get; set; }
        public String 费用录入_日期 { get; set; }
        public String 运单录入窗口标题名称 { get; set; }
        public String 界面布局设置 { get; set; }
        public String 电话号码位数限制 { get; set; }
        public String 收货点编码提取方式 { get; set; }
        public String 收货点编码提取表达式 { get; set; }
        public String 到货站编码提取表达式 { get; set; }
        public String 编码提取_发货站名称 { get; set; }
        public String 开票人编码提取 { get; set; }
        public String 录入完成是否打印 { get; set; }
        public String 扣减费用选择内容 { get; set; }
        public String 发货调度方式 { get; set; }
        public String 发货调度自动排序 { get; set; }
        public String 发货调度运单数限制 { get; set; }
        public String 回扣金额处理方式 { get; set; }
        public String 运单查询天数 { get; set; }
        public String 默认发货站名称 { get; set; }
        public String 运单审核筛选条件 { get; set; }
        public String 运单审核排序 { get; set; }
        public String 现付明细表排序 { get; set; }
        public String 保存成功提示 { get; set; }
        public String 费用录入默认光标位置 { get; set; }
        public String 费用经手人录入方式 { get; set; }
        public String 费用车辆录入方式 { get; set; }
        /// <summary>
        /// The 光标状态_ and 输入法状态_ groups name overlapping fields, but they are independent properties
        /// and each must be assigned on its own.
        /// </summary>
        public String 光标状态_发货站 { get; set; }
        public String 光标状态_收货点 { get; set; }
        public String 光标状态_发货人 { get; set; }
        public String 光标状态_发货人电话 { get; set; }
        public String 光标状态_收货人电话 { get; set; }
        public String 光标状态_开票人 { get; set; }
        public String 输入法状态_运单号 { get; set; }
        public String 输入法状态_到站 { get; set; }
        public String 输入法状态_到站中转 { get; set; }
        public String 输入法状态_中转选择 { get; set; }
        public String 输入法状态_发站 { get; set; }
        public String 输入法状态_开票人 { get; set; }
        public String 输入法状态_收货点 { get; set; }
        /// <summary>
        /// Like every member above, this one returns null until it is assigned.
        /// </summary>
        public String 输入法状态_电话 { get; set; }
    }
}
