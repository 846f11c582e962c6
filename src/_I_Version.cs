using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.InteropServices;

/// <summary>
/// 这是个版本类 / This is a Version Class
/// </summary>
[ComVisible(true)]
public partial class _I_Version
{
    /// <summary>
    /// 主要版本
    /// </summary>
    private ushort major;

    /// <summary>
    /// 次要版本
    /// </summary>
    private ushort minor;

    /// <summary>
    /// 创建版本
    /// </summary>
    private ushort build ;

    /// <summary>
    /// 修订版本
    /// </summary>
    private ushort revision ;

#region 公共字段

    /// <summary>
    /// 获取或设置主要版本
    /// </summary>
    public ushort Major
    {
        get {return major;}
        set {major=value;}
    }

    /// <summary>
    /// 获取或设置次要版本
    /// </summary>
    public ushort Minor
    {
        get {return minor;}
        set {minor=value;}
    }

    /// <summary>
    /// 获取或设置创建版本
    /// </summary>
    public ushort Build
    {
        get {return build;}
        set {build=value;}
    }

    /// <summary>
    /// 获取或设置修订版本
    /// </summary>
    public ushort Revision
    {
        get {return revision;}
        set {revision=value;}
    }

    /// <summary>
    /// 获取或设置数据
    /// </summary>
    /// <value>
    /// 版本的数组
    /// </value>
    public ushort[] Data
    {
        get {
            // A new array is built on every read, so editing the returned array leaves this
            // version unchanged.
            ushort[] v = new ushort[4];
            v[0] = major;
            v[1] = minor;
            v[2] = build;
            v[3] = revision;
            return v;
        }
        set {
            // All four parts are cleared first, so a shorter array leaves the missing parts at
            // zero. For example {2, 5} gives 2.5.0.0.
            revision  = build  = minor  = major    = 0;
            for (uint i = 0; i < value.Length;i++)
            {
                switch (i)
                {
                case 0:
                    major      = value[0];
                    break;
                case 1:
                    minor      = value[1];
                    break;
                case 2:
                    build      = value[2];
                    break;
                case 3:
                    revision   = value[3];
                    break;
                // Elements past the fourth are ignored.
                default:
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 获取或设置字串数据
    /// </summary>
    /// <value>
    /// 版本字串
    /// </value>
    public string DataStr
    {
        get {
            return Stringify();
        }
        set {
            Parse(value);
        }
    }

#endregion

#region

    /// <summary>
    /// 创建一个 _I_Version无参数类实例
    /// </summary>
    public _I_Version(){
        major = 0; // 主要版本
        minor = 0; // 次要版本
        build = 0; // 创建版本
        revision=0;// 修订版本
    }

    /// <summary>
    /// 创建一个 _I_Version基类-带参数的类实例
    /// </summary>
    /// <param name="p_ma">主要版本</param>
    public _I_Version(ushort p_ma){
        // Parts not given default to zero, as in every shorter constructor.
        major = p_ma; // 主要版本
        minor = 0;   // 次要版本
        build = 0;   // 创建版本
        revision=0; // 修订版本
    }

    /// <summary>
    /// 创建一个 _I_Version基类-带参数的类实例
    /// </summary>
    /// <param name="p_ma">主要版本</param>
    /// <param name="p_mi">次要版本</param>
    public _I_Version(ushort p_ma,ushort p_mi){
        major = p_ma; // 主要版本
        minor = p_mi; // 次要版本
        build = 0;   // 创建版本
        revision = 0;// 修订版本
    }

    /// <summary>
    /// 创建一个 _I_Version基类-带参数的类实例
    /// </summary>
    /// <param name="p_ma">主要版本</param>
    /// <param name="p_mi">次要版本</param>
    /// <param name="p_b">创建版本</param>
    public _I_Version(ushort p_ma,ushort p_mi,ushort p_b){
        major = p_ma; // 主要版本
        minor = p_mi; // 次要版本
        build = p_b;  // 创建版本
        revision = 0;// 修订版本
    }
    
    /// <summary>
    /// 创建一个 _I_Version基类-带参数的类实例
    /// </summary>
    /// <param name="p_ma">主要版本</param>
    /// <param name="p_mi">次要版本</param>
    /// <param name="p_b">创建版本</param>
    /// <param name="p_r">修订版本</param>
    public _I_Version(ushort p_ma,ushort p_mi,ushort p_b,ushort p_r){
        this.major = p_ma;
        this.minor = p_mi;
        this.build = p_b;
        this.revision = p_r;
    }
#endregion

#region String and Function Operations

    /// <summary>
    /// 确认绑定字串
    /// </summary>
    /// <returns>
    /// 字串
    /// </returns>
    public string Stringify(){
        string zt = ".";
        return (major.ToString() + zt + minor.ToString() +zt+ build.ToString() +zt+ revision.ToString() );
    }

    /// <summary>
    /// 重载ToString
    /// </summary>
    /// <returns>
    /// 绑定字符串
    /// </returns>
    public override string ToString(){
        return Stringify();
    }

    /// <summary>
    /// 检测字串是否有效
    /// </summary>
    /// <returns>
    /// 返回true，表示字符串有效，否则无效
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Valid(){
        return ((major > 0) || ( minor >0 ) || (build >0) || (revision > 0)) ;
    }

#endregion
}
