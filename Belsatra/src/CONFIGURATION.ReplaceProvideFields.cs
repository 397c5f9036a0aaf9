/*
 * Connects CONFIGURATION to the OpenAccess persistence runtime through a state manager and a flags
 * value. Serialization and flag refresh are passed to that manager, and nothing happens while no
 * manager is attached. The array methods pass each listed field number, in order, to the
 * single-field replace or provide method. A static factory returns a new instance.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace Belsatra
{
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
    
    /// <summary>
    /// Marked non-serialized, so a serialized copy keeps no manager, and the null checks below
    /// treat such a copy as detached.
    /// </summary>
    [System.NonSerialized]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	
	[System.NonSerialized]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected short OpenAccessEnhancedFlags;
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedPreSerialize()
	{
		if (this.OpenAccessEnhancedStateManager == null) return;
		this.OpenAccessEnhancedStateManager.PreSerialize(this);
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFlags()
	{
		if (this.OpenAccessEnhancedStateManager == null) return;
		// Overwrites the local flags with the value the manager reports for this object.
		this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
	{
	    // A null array throws here, and an empty one does nothing.
	    for (var i = 0; i < fieldNumbers.Length; i++)
	    {
		    this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
	    }
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
	{
		for (var i = 0; i < fieldNumbers.Length; i++)
		{
		    this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		// Relies on the parameterless constructor.
		return new CONFIGURATION();
	}
    }
}
