/*
 * Swaps the state manager held by a CONFIGURATION instance, handing the choice to any manager
 * already attached.
 */
using Telerik.OpenAccess;

namespace Belsatra
{
  public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {   
          // With no manager attached yet, the argument is stored as is; otherwise the current
          // manager's ReplacingStateManager result becomes the new one.
          if (OpenAccessEnhancedStateManager != null)
              OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
          else
              OpenAccessEnhancedStateManager = stateManager;
      }

  }
}
