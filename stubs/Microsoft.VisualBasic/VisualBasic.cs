// Stand-in for the VB runtime (Microsoft.VisualBasic), written for BootTime: only the members that
// its files call, for builds off Windows, where the framework has no runtime of its own.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle { Critical = 16 }

    public enum MsgBoxResult { Ok = 1 }

    public static class Interaction
    {
        // The low bits of the style are the buttons, the next ones the icon, as in MessageBox's enums.
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
        {
            return (MsgBoxResult)MessageBox.Show(Conversions.ToString(Prompt), Conversions.ToString(Title),
                (MessageBoxButtons)((int)Buttons & 0x7), (MessageBoxIcon)((int)Buttons & 0x70));
        }
    }

    public static class Strings
    {
        public static string Left(string str, int Length)
        {
            str = str ?? "";
            return Length >= str.Length ? str : str.Substring(0, Length);
        }

        public static string Right(string str, int Length)
        {
            str = str ?? "";
            return Length >= str.Length ? str : str.Substring(str.Length - Length);
        }
    }

    public static class Conversion
    {
        /// <summary>
        /// Always a double here, whatever the argument's type, while the VB runtime keeps a numeric
        /// argument's own type, so an Integer stays an Integer and a Decimal stays a Decimal.
        /// </summary>
        public static object Int(object Number)
        {
            return Math.Floor(Convert.ToDouble(Number));
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        public static string ToString(object Value) => Value as string ?? Convert.ToString(Value);

        public static string ToString(int Value) => Value.ToString();

        public static string ToString(long Value) => Value.ToString();

        // Convert rounds a double half to even and throws OverflowException out of range, as VB does.
        public static int ToInteger(object Value) => Convert.ToInt32(Convert.ToDouble(Value));

        public static long ToLong(object Value) => Convert.ToInt64(Convert.ToDouble(Value));

        public static bool ToBoolean(object Value) => Convert.ToBoolean(Value);
    }

    public static class Operators
    {
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            return Math.Sign(TextCompare
                ? string.Compare(Left ?? "", Right ?? "", StringComparison.CurrentCultureIgnoreCase)
                : string.CompareOrdinal(Left ?? "", Right ?? ""));
        }

        /// <summary>
        /// Both sides are always converted to double in this stub, so two strings that are not
        /// numbers throw here, while the VB runtime compares two strings as text, honouring
        /// TextCompare.
        /// </summary>
        public static object CompareObjectLessEqual(object Left, object Right, bool TextCompare)
        {
            return Convert.ToDouble(Left) <= Convert.ToDouble(Right);
        }
    }

    public static class Versioned
    {
        public static bool IsNumeric(object Expression)
        {
            if (Expression is string s)
                return double.TryParse(s, out _);
            TypeCode code = Convert.GetTypeCode(Expression);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }

    public static class Utils
    {
        private static readonly Dictionary<string, string> messages = new Dictionary<string, string>
        {
            ["WinForms_RecursiveFormCreate"] = "The form is being created already: its constructor uses its own default instance.",
            ["WinForms_SeeInnerException"] = "The form could not be created, see the inner exception: {0}"
        };

        public static string GetResourceString(string ResourceKey, params string[] Args)
        {
            return string.Format(messages[ResourceKey], Args);
        }
    }

    public static class ProjectData
    {
        [ThreadStatic]
        private static Exception projectError;

        public static void SetProjectError(Exception ex)
        {
            projectError = ex;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public enum AuthenticationMode { Windows }

    public enum ShutdownMode { AfterMainFormCloses }

    public class User
    {
    }

    public class WindowsFormsApplicationBase
    {
        public WindowsFormsApplicationBase(AuthenticationMode authenticationMode)
        {
        }

        protected static bool UseCompatibleTextRendering => false;

        public ReadOnlyCollection<string> CommandLineArgs { get; private set; }
        /// <summary>
        /// Nothing here reads this flag, so a second run starts a second copy, unlike the VB
        /// runtime, which hands it to the first instance.
        /// </summary>
        public bool IsSingleInstance { get; set; }
        public bool EnableVisualStyles { get; set; }
        public bool SaveMySettingsOnExit { get; set; }
        public ShutdownMode ShutdownStyle { get; set; }
        protected Form MainForm { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        // Runs the message loop on the main form until it closes (ShutdownMode.AfterMainFormCloses).
        public void Run(string[] commandLine)
        {
            CommandLineArgs = new ReadOnlyCollection<string>(commandLine);
            if (EnableVisualStyles)
                Application.EnableVisualStyles();
            OnCreateMainForm();
            Application.Run(MainForm);
        }
    }
}
