namespace caltalia
{
    /// <summary>
    /// 积分业务查询: member points entries (khjfb, entered in input_jf) of a date range by member
    /// and business type.
    /// </summary>
    public class cx_khjf : cx_base
    {
        public cx_khjf()
        {
            key = "查询_积分业务";
            tb = "khjfb";
            sumlist = "积分";
            tj("会员", "khjfb.kh in (select bh from khb where mc like @t0)");
            tj("业务类型", "khjfb.lx like @t1");
            start("积分业务查询", "积分业务查询");
        }
    }
}
