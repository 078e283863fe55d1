using System;

namespace Pellelix.QuickIntegrationKit {
    ///<summary>An exception that should be warned about rather than displayed as error.</summary>
    [Serializable]
    public class PellelixObjectWarning : ApplicationException {
        /// <summary>
        /// Used by the runtime to rebuild the exception when deserializing it, such as across
        /// application domain boundaries.
        /// </summary>
        public PellelixObjectWarning(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        public PellelixObjectWarning(string message, Exception innerException) : base(message, innerException) {}
        public PellelixObjectWarning(string message) : base(message) {}
        public PellelixObjectWarning() {}
    }
}
