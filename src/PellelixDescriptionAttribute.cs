using System;

namespace Pellelix.QuickIntegrationKit {
    ///<summary>An attribute to provide a description for an object. Generally associated with a property.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false, Inherited=false)]
    public class PellelixDescriptionAttribute : Attribute {
        private readonly string description;
        /// <summary>
        /// A null argument is kept as is, so Description may return null; the parameterless
        /// constructor gives an empty string instead.
        /// </summary>
        public PellelixDescriptionAttribute(string description) {
            this.description = description;
        }
        ///<summary>Initialise the description to "".</summary>
        public PellelixDescriptionAttribute() : this("") {
        }
        ///<summary>The contents of the description.</summary>
        ///<value>A string.</value>
        public string Description {
            get { return description; }
        }
    }
}
