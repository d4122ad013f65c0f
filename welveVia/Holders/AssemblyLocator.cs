/*
 * Decides whether a licence file matches the assembly that called into this code. The constructor
 * stores the file path and key, reads the enabled flag and then runs Initialize, so IsValid is
 * settled before the object is returned. Initialize decrypts the file text with StringCipher and
 * compares the plain text with the simple name that GetCallingAssembly finds. The flag read into
 * enabled can switch the whole check off.
 */
namespace Holders {
    internal sealed partial class AssemblyLocator {
        private bool enabled;
        internal string resourceName;
        internal string resourceKey;
        private bool valid;

        // True only when Initialize accepted the licence file with the key.
        internal bool IsValid {
            get { return valid; }
        }

        internal AssemblyLocator(string name, string key) {
            // enabled must be read before Initialize runs, because Initialize returns early when
            // GetEnabled is false.
            enabled = EmbeddedDataReader.ReadInt32(87728) != 0;
            resourceName = "";
            resourceKey = "";
            resourceName = name;
            resourceKey = key;
            // Initialize runs last, so that the name, key and enabled flag are all set when it
            // reads them.
            Initialize();
        }

        #region Traitements

        // The licence file holds the calling assembly's name, encrypted with the key by
        // StringCipher. Anything else, a disabled check, or any failure leaves IsValid false.
        private void Initialize() {
            if (!GetEnabled() || string.IsNullOrEmpty(resourceName) || string.IsNullOrEmpty(resourceKey))
                return;
            try {
                System.Reflection.Assembly caller = GetCallingAssembly();
                if (caller == null)
                    return;
                StringCipher cipher = new StringCipher();
                cipher.SetKey(resourceKey);
                cipher.SetText(System.IO.File.ReadAllText(resourceName));
                cipher.Decrypt();
                // The comparison is ordinal, so case and culture both matter: a file that decrypts
                // to the same name in different letter case still fails.
                valid = string.Equals(cipher.GetResult(), caller.GetName().Name, System.StringComparison.Ordinal);
            }
            catch (System.Exception) {
                // A missing or unreadable file, a failed decryption or any other exception ends
                // here, so the constructor does not throw and the check simply fails.
                valid = false;
            }
        }

        public /*instance*/ bool GetEnabled() {
            return enabled;
        }

        public System.Reflection.Assembly GetCallingAssembly() {
            System.Diagnostics.StackFrame[] stackFrames = InstanceHolder0633.CallVirt(InstanceHolder0192.Call());
            System.Diagnostics.StackFrame[] frames = stackFrames;
            System.Type callerType = SingletonHolder0293.CallVirt(InstanceHolder0545.CallVirt(System.Linq.Enumerable.FirstOrDefault<System.Diagnostics.StackFrame>(frames, frame => Sentinel134.Call(SelfHolder1212.CallVirt(TypeAssemblyHolder.Call(SingletonHolder0293.CallVirt(InstanceHolder0545.CallVirt(frame)))), SelfHolder1212.CallVirt(SingletonMarker007.Call())))));
            // Null is returned when InstanceHolder0997 reports true for the caller type's
            // assembly, and Initialize treats null as a failed check.
            return InstanceHolder0997.Call(TypeAssemblyHolder.Call(callerType), null) ? null : TypeAssemblyHolder.Call(callerType);
        }

        #endregion
    } // class AssemblyLocator
} // namespace Holders
