/*
 * Gives a class a logging object built from its Type. The constructor records the type's full name
 * with a trailing dot. The Debug, Error, Warn, Info and Fatal overloads take either a message
 * object or a format string with arguments, and all of them have empty bodies.
 */
using System;
using System.Diagnostics;

namespace PELLELIX.Windows.Forms
{
    public sealed class LogAdapter
    {
        public LogAdapter(Type t)
        {
            // A null type throws here from ToString; for a type named A.B the stored prefix is
            // "A.B.".
            this.TypeStr = (t.ToString() + ".");
            SetLogger(t);
        }
        private string TypeStr;
        private bool SetLogger(Type t)
        {
            return true;
        }
        public bool SetLogger(string m)
        {
            return true;
        }

        public void Debug(object Message)
        {
        }
        public void Debug(string format, params object[] args)
        {
        }

        public void Error(object Message)
        {
        }
        public void Error(string format, params object[] args)
        {
        }

        public void Warn(object Message)
        {
        }
        public void Warn(string format, params object[] args)
        {
        }

        public void Info(object Message)
        {
        }
        public void Info(string format, params object[] args)
        {
        }

        public void Fatal(object Message)
        {
        }
        public void Fatal(string format, params object[] args)
        {
        }
    }
}
