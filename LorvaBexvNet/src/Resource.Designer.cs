namespace LorvaBex.vNet {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }          
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorvaBex.vNet.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   查找类似 &lt;!DOCTYPE html PUBLIC &quot;-//W3C//DTD XHTML 1.0 Transitional//EN&quot;
        ///&quot;http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd&quot;&gt;
        ///
        ///&lt;html xmlns=&quot;http://www.w3.org/1999/xhtml&quot;&gt;
        ///  &lt;head&gt;
        ///    &lt;meta http-equiv=&quot;Content-Type&quot; content=&quot;text/html; charset=utf-8&quot; /&gt;
        ///    &lt;title&gt;驾校&lt;/title&gt;
        ///    &lt;!--引用百度地图API文件--&gt;
        ///    &lt;script type=&quot;text/javascript&quot; src=&quot;http://api.map.baidu.com/api?v=1.2&quot;&gt;&lt;/script&gt;
        ///    &lt;style type=&quot;text/css&quot;&gt;
        ///      html, body{overflow:hidden;margin:0;}
        ///    &lt;/style&gt;
        ///  &lt;/head&gt;  
        ///  &lt;body&gt;
        ///    &lt;div style=&quot;width:auto; height:[字符串的其余部分被截断]&quot;; 的本地化字符串。
        /// </summary>
        public static string Map {
            get {
                return ResourceManager.GetString("Map", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 http://api.map.baidu.com/place?query={0}&amp;location={1}&amp;output=json&amp;radius=500&amp;ak={2} 的本地化字符串。
        /// </summary>
        public static string PeripheryAPI {
            get {
                return ResourceManager.GetString("PeripheryAPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 http://api.map.baidu.com/direction?origin={0}&amp;destination={1}&amp;mode=transit&amp;region={2}&amp;output=json&amp;ak={3} 的本地化字符串。
        /// </summary>
        public static string RouteAPI {
            get {
                return ResourceManager.GetString("RouteAPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 http://api.map.baidu.com/telematics/v3/weather?location={0}&amp;color=0080ff&amp;output=json&amp;ak={1} 的本地化字符串。
        /// </summary>
        public static string WeatherAPI {
            get {
                return ResourceManager.GetString("WeatherAPI", resourceCulture);
            }
        }
    }
}
