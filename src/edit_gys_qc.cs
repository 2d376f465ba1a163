using System;

namespace caltalia
{
    /// <summary>
    /// 期初应付款: 逐个供应商录入 gys.qcje,欠款余额 je 随之改变。界面和保存与期初应收款 (edit_kh_qc) 相同。
    /// </summary>
    public class edit_gys_qc : edit_kh_qc
    {
        public edit_gys_qc() : base("gys", "期初应付款", "供应商资料编辑")
        {
            this.Name = "edit_gys_qc";
        }
    }
}
