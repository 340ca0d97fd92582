/*
 * Runs a chain of CCWInterface calls from the command line against one CCW object and prints one
 * line per call, so every call shares whatever state that object holds. Main takes each call that
 * Split cuts out at the word "then" and hands it to Call. Call finds the interface method by name
 * and argument count, turns each text argument into its parameter type through Convert, invokes
 * the method and formats the result and any by-ref values. A failed call prints its message and
 * adds one to the exit code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PELLELIX.Windows.Forms;

namespace CCWHost
{
    /// <summary>
    /// Calls the CCWInterface methods named on the command line on one CCW object, as a native host
    /// does, and prints what each call gives back. Calls are separated by the word "then":
    ///   CCWHost CreateMessageForm "" lbWarnTitle COMMON lbNote COMMON WARNING OK,CANCEL then ShowMessageForm
    /// Arguments are converted to the parameter types: numbers, true/false, enum member names
    /// (flags joined by commas), 0 for a window handle.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms dialogs opened by the calls expect a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            CCWInterface ccw = new CCW();
            int failures = 0;
            foreach (List<string> call in Split(args))
            {
                try
                {
                    Console.WriteLine(Call(ccw, call[0], call.Skip(1).ToArray()));
                }
                catch (Exception ex)
                {
                    // Reflection wraps anything the invoked method throws in
                    // TargetInvocationException, so the inner exception carries the method's own
                    // message. A lookup or conversion error from Call arrives unwrapped.
                    Console.WriteLine(call[0] + ": " + (ex is TargetInvocationException ? ex.InnerException : ex).Message);
                    failures++;
                }
            }
            // The exit code counts failed calls. For example, three calls where one names no
            // method return 1, and all succeeding return 0.
            return failures;
        }

        /// <summary>
        /// Yields lazily. For example, "A x then B" gives ["A","x"] and then ["B"]. A trailing
        /// "then" adds no empty last call, because the final list is yielded only when it is
        /// non-empty.
        /// </summary>
        private static IEnumerable<List<string>> Split(string[] args)
        {
            List<string> call = new List<string>();
            foreach (string arg in args)
            {
                if (arg == "then")
                {
                    yield return call;
                    // A new list is started rather than clearing the old one, so the list already
                    // yielded stays intact.
                    call = new List<string>();
                }
                else
                {
                    call.Add(arg);
                }
            }
            if (call.Count > 0)
            {
                yield return call;
            }
        }

        private static string Call(CCWInterface ccw, string name, string[] args)
        {
            // Overloads are told apart only by parameter count. With two methods of the same name
            // and count, the first one GetMethods returns is used.
            MethodInfo method = typeof(CCWInterface).GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
            if (method == null)
            {
                throw new ArgumentException("no CCWInterface method " + name + " with " + args.Length + " argument(s)");
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                // By-ref parameters also get a converted value. Invoke writes any value the method
                // assigns back into this array, which the loop below prints.
                values[i] = Convert(args[i], parameters[i].ParameterType);
            }
            object result = method.Invoke(ccw, values);
            List<string> output = new List<string>();
            if (result is tagMESSAGE)
            {
                tagMESSAGE message = (tagMESSAGE)result;
                output.Add("ACTION=" + message.ACTION);
                output.Add("szCommand=" + message.szCommand);
            }
            else if (method.ReturnType != typeof(void))
            {
                // A null result prints as "return=" with nothing after it.
                output.Add("return=" + result);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    output.Add(parameters[i].Name + "=" + values[i]);
                }
            }
            // For example, "ShowMessageForm: ACTION=NO szCommand=". A void method with no by-ref
            // parameters prints "name: done".
            return name + ": " + (output.Count > 0 ? string.Join(" ", output) : "done");
        }

        private static object Convert(string text, Type type)
        {
            Type target = type.IsByRef ? type.GetElementType() : type;
            if (target == typeof(IntPtr))
            {
                // The text is parsed through long, so "0" gives IntPtr.Zero and non-numeric text
                // throws FormatException.
                return new IntPtr(long.Parse(text));
            }
            if (target.IsEnum)
            {
                // Enum.Parse takes comma-joined names such as "OK,CANCEL" and combines them into
                // one flags value. It also accepts a plain number.
                return Enum.Parse(target, text);
            }
            // Uses the current culture. A string parameter gets the text unchanged, and text that
            // does not fit the type, such as "" for an int, throws.
            return System.Convert.ChangeType(text, target);
        }
    }
}
