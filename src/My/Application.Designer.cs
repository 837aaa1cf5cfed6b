namespace ScrollBoxControl.My
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyApplication() : base()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() : base()
        {
        }
    }

    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal static class MyProject
    {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::ScrollBoxControl.My.MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::ScrollBoxControl.My.MyProject.m_ComputerObjectProvider.GetInstance;
            }
        }

        private static readonly global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyComputer> m_ComputerObjectProvider = new global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyComputer>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::ScrollBoxControl.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::ScrollBoxControl.My.MyProject.m_AppObjectProvider.GetInstance;
            }
        }

        private static readonly global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyApplication> m_AppObjectProvider = new global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyApplication>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::ScrollBoxControl.My.MyProject.m_UserObjectProvider.GetInstance;
            }
        }

        private static readonly global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::ScrollBoxControl.My.MyProject.MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::ScrollBoxControl.My.MyProject.m_MyFormsObjectProvider.GetInstance;
            }
        }

        private static global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyProject.MyForms> m_MyFormsObjectProvider = new global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyProject.MyForms>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::ScrollBoxControl.My.MyProject.MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return global::ScrollBoxControl.My.MyProject.m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        private static readonly global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new global::ScrollBoxControl.My.MyProject.ThreadSafeObjectProvider<global::ScrollBoxControl.My.MyProject.MyWebServices>();

        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms
        {

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                if (Instance is null || Instance.IsDisposed)
                {
                    if (m_FormBeingCreated is not null)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)) == true)
                        {
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }

                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (ex is not null && ex.InnerException is not null)
                    {
                        string errorMessage = global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                        throw new global::System.InvalidOperationException(errorMessage, ex.InnerException);
                    }
                    finally
                    {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else
                {
                    return Instance;
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = null;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() : base()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ThreadStaticAttribute()]
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(global::ScrollBoxControl.My.MyProject.MyForms);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            internal new global::System.Type GetType()
            {
                return typeof(global::ScrollBoxControl.My.MyProject.MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override string ToString()
            {
                return base.ToString();
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if (instance is null)
                {
                    return new T();
                }
                else
                {
                    return instance;
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() : base()
            {
            }
        }

        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get
                {
                    T Value = this.m_Context.Value;
                    if (Value is null)
                    {
                        Value = new T();
                        this.m_Context.Value = Value;
                    }

                    return Value;
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() : base()
            {
            }
        }
    }
}
