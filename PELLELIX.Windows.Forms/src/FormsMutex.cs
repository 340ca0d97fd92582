/*
 * Checks for a single instance through a named system mutex. CreateMutex keeps the handle in the
 * static field only when this call created the mutex; otherwise it closes its handle and returns
 * false. ReleaseMutex closes the kept handle but leaves the field set.
 */
using System.Windows.Forms;
using System.Threading;

namespace PELLELIX.Windows.Forms
{
    class FormsMutex
    {
        public static Mutex mutex = null;

        public static bool CreateMutex()
        {
            return CreateMutex("PELLELIX.Windows.Forms.Metux");
        }

        public static bool CreateMutex(string name)
        {
            bool bCreate = false;

            // The mutex is not initially owned; bCreate reports only whether the named object was
            // newly created by this call.
            Mutex newMutex = new Mutex(false , name , out bCreate);

            if (bCreate != false)
            {
                mutex = newMutex;
            }
            else
            {
                newMutex.Close();
                newMutex = null;
            }

            return bCreate;
        }

        public static void ReleaseMutex()
        {
            if (mutex != null)
            {
                mutex.Close();
            }
        }
    }
}
