using DelegateBinding;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
namespace PWDemo
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public class App : Application
    {
        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static App()
        {
            AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = new AssemblyName(args.Name);
            string resourceName = assemblyName.Name + StringPool.KX0HrYNeb(0);
            if (!assemblyName.CultureInfo.Equals(CultureInfo.InvariantCulture))
            {
                resourceName = string.Format(StringPool.KX0HrYNeb(12), assemblyName.CultureInfo, resourceName);
            }

            using (Stream stream = executingAssembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }

                byte[] assemblyBytes = new byte[stream.Length];
                stream.Read(assemblyBytes, 0, assemblyBytes.Length);
                return Assembly.Load(assemblyBytes);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            base.StartupUri = new Uri(StringPool.KX0HrYNeb(30), UriKind.Relative);
            Uri resourceLocator = new Uri(StringPool.KX0HrYNeb(64), UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}

namespace PWDemo
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public class MainWindow : Window, IComponentConnector
    {
        internal TextBox TBPwd;

        internal TextBox TBKey;

        internal CheckBox CBNum;

        internal CheckBox CBChar;

        internal CheckBox CBSymbol;

        internal Slider SliderNum;

        internal TextBox PWDNum;

        internal TextBox TBEndPwd;

        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainWindow()
        {
            RuntimeBootstrap.uniUnJlzugesr();
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TBPwd.Text) || string.IsNullOrEmpty(TBKey.Text))
            {
                MessageBox.Show(StringPool.KX0HrYNeb(120));
                return;
            }

            string password = TBPwd.Text.ToString();
            string key = TBKey.Text.ToString();
            int length;
            if (!int.TryParse(PWDNum.Text.ToString(), out length))
            {
                length = 0;
            }
            HMACMD5 hmac = new HMACMD5(Encoding.UTF8.GetBytes(password));
            byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(key));
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                stringBuilder.Append(hash[i].ToString(StringPool.KX0HrYNeb(154)));
            }

            string hex = stringBuilder.ToString();
            if (CBNum.IsChecked == false && CBChar.IsChecked == false && CBSymbol.IsChecked == false)
            {
                MessageBox.Show(StringPool.KX0HrYNeb(162));
                return;
            }

            if (CBNum.IsChecked == false && CBChar.IsChecked == false && CBSymbol.IsChecked == true)
            {
                MessageBox.Show(StringPool.KX0HrYNeb(178));
                return;
            }

            if (CBNum.IsChecked == false)
            {
                hex = getNoNum(hex);
            }

            if (CBChar.IsChecked == false)
            {
                hex = getNoLetter(hex);
            }

            if (hex.Length == 0)
            {
                MessageBox.Show(StringPool.KX0HrYNeb(162));
                return;
            }

            if (hex.Length < 15)
            {
                while (hex.Length <= 15)
                {
                    hex += hex;
                }
            }

            if (length > 16 || length < 1)
            {
                MessageBox.Show(StringPool.KX0HrYNeb(200));
                return;
            }

            while (hex.Length < length + 3)
            {
                hex += hex;
            }

            if (CBSymbol.IsChecked == false)
            {
                TBEndPwd.Text = hex.Substring(3, length);
                return;
            }

            string pwdSub = hex.Substring(3, Math.Max(length - 2, 2));
            TBEndPwd.Text = getPwdSymbolSub(pwdSub).Substring(0, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string addPwdNum(string pwdStr)
        {
            pwdStr += StringPool.KX0HrYNeb(264);
            return pwdStr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string addPwdChar(string pwdStr)
        {
            pwdStr += StringPool.KX0HrYNeb(274);
            return pwdStr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getPwdSymbolSub(string pwdSub)
        {
            string[] symbols = new string[20]
            {
                StringPool.KX0HrYNeb(284),
                StringPool.KX0HrYNeb(290),
                StringPool.KX0HrYNeb(296),
                StringPool.KX0HrYNeb(302),
                StringPool.KX0HrYNeb(308),
                StringPool.KX0HrYNeb(314),
                StringPool.KX0HrYNeb(320),
                StringPool.KX0HrYNeb(326),
                StringPool.KX0HrYNeb(332),
                StringPool.KX0HrYNeb(338),
                StringPool.KX0HrYNeb(344),
                StringPool.KX0HrYNeb(350),
                StringPool.KX0HrYNeb(356),
                StringPool.KX0HrYNeb(362),
                StringPool.KX0HrYNeb(368),
                StringPool.KX0HrYNeb(374),
                StringPool.KX0HrYNeb(380),
                StringPool.KX0HrYNeb(386),
                StringPool.KX0HrYNeb(392),
                StringPool.KX0HrYNeb(398)
            };
            int index = Math.Abs(pwdSub[0] - pwdSub[1]) % pwdSub.Length;
            pwdSub = pwdSub.Insert(index, symbols[index]);
            pwdSub = pwdSub.Insert(index, symbols[index + 1]);
            return pwdSub;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getNoLetter(string pwdStr)
        {
            return Regex.Replace(pwdStr, StringPool.KX0HrYNeb(404), "", RegexOptions.IgnoreCase);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getNoNum(string pwdStr)
        {
            return Regex.Replace(pwdStr, StringPool.KX0HrYNeb(418), "", RegexOptions.IgnoreCase);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            Uri resourceLocator = new Uri(StringPool.KX0HrYNeb(432), UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    TBPwd = (TextBox)target;
                    break;
                case 2:
                    TBKey = (TextBox)target;
                    break;
                case 3:
                    CBNum = (CheckBox)target;
                    break;
                case 4:
                    CBChar = (CheckBox)target;
                    break;
                case 5:
                    CBSymbol = (CheckBox)target;
                    break;
                case 6:
                    SliderNum = (Slider)target;
                    break;
                case 7:
                    PWDNum = (TextBox)target;
                    break;
                case 8:
                    ((Button)target).Click += Button_Click;
                    break;
                case 9:
                    TBEndPwd = (TextBox)target;
                    break;
                default:
                    _contentLoaded = true;
                    break;
            }
        }
    }
}

namespace PWDemo.Properties
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
            RuntimeBootstrap.uniUnJlzugesr();
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PWDemo.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }
    }
}
namespace PWDemo.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return defaultInstance;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Settings()
        {
            RuntimeBootstrap.uniUnJlzugesr();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            RuntimeBootstrap.uniUnJlzugesr();
            defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
        }
    }
}
