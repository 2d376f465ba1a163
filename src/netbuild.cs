// 旧版本的命名空间:与 caltalia 的同名控件和类相同
namespace netbuild
{
    /// <summary>
    /// Constructors are not inherited, so each class here is an empty subclass of the caltalia
    /// class of the same name, and only those with a constructor argument repeat it.
    /// </summary>
    public class myform : caltalia.myform { }
    /// <summary>
    /// Passes the SQL text straight to the caltalia.db_class constructor.
    /// </summary>
    class db_class : caltalia.db_class { public db_class(string s) : base(s) { } }
    public class txt : caltalia.txt { }
    public class but : caltalia.but { }
    public class com : caltalia.com { }
}

namespace functionlibrary
{
    public class dg : caltalia.dg { }
    public class fast : caltalia.fast { }
    public class lab : caltalia.lab { }
    public class but : caltalia.but { }
    public class scc : caltalia.scc { }
}

namespace caltalia
{
    public class DataGridViewCellStyle4 : dginput.DataGridViewCellStyle4 { }
}

namespace caltalia.Properties { }
namespace VCclass { }
namespace 等于1000 { }
namespace 超管进销存强连接 { }
namespace 超管进销存可变价 { }
namespace 超管进销存sqlserver { }

namespace caltalia.运单_录入
{
    /// <summary>
    /// Passes the order number straight to caltalia.input_yddj.
    /// </summary>
    public class input_yddj : caltalia.input_yddj { public input_yddj(int bhis) : base(bhis) { } }
}
