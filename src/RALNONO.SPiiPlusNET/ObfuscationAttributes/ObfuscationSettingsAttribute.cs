/*
 * Attribute carrying three boolean settings and a text feature name, with defaults true, true,
 * true and empty. Its constructor first calls RuntimeInitializer.Initialize, then fills the
 * defaults, so named arguments given where the attribute is applied override only the settings
 * they name.
 */
using System;
using System.Runtime.InteropServices;

namespace ObfuscationAttributes
{
    /// <summary>
    /// May be applied several times to the same target, and the attribute is not inherited by
    /// derived types or overriding members.
    /// </summary>
    [ AttributeUsage( AttributeTargets.Assembly |
        AttributeTargets.Class | AttributeTargets.Delegate |
        AttributeTargets.Enum | AttributeTargets.Event |
        AttributeTargets.Field | AttributeTargets.Interface |
        AttributeTargets.Method | AttributeTargets.Parameter |
        AttributeTargets.Property | AttributeTargets.Struct,
        AllowMultiple = true, Inherited = false ) ]
    [ComVisible( true )]
    internal sealed class ObfuscationSettingsAttribute : Attribute
    {
        bool  stripAfterObfuscation;
        bool  exclude;
        bool  applyToMembers;
        string  feature;
        
        public  bool  StripAfterObfuscation
        {
            get
            {
                return stripAfterObfuscation;
            }
            set
            {
                this.stripAfterObfuscation = value;
            }
        }
        
        public  bool  Exclude
        {
            get
            {
                return exclude;
            }
            set
            {
                this.exclude = value;
            }
        }
        
        public  string  Feature
        {
            get
            {
                return feature;
            }
            set
            {
                this.feature = value;
            }
        }
        
        public  bool  ApplyToMembers
        {
            get
            {
                return applyToMembers;
            }
            set
            {
                this.applyToMembers = value;
            }
        }

        public ObfuscationSettingsAttribute( )
		{
			 // Runs on every construction, which happens each time reflection materializes the
			 // attribute, not once per type.
			 ObfuscationRuntime.RuntimeInitializer.Initialize();

            this.stripAfterObfuscation   = true;

            this.exclude = true;

            this.applyToMembers = true;
            
            // Empty rather than null, so reading Feature without setting it yields an empty
            // string.
            this.feature = "";
        }
    }
}
