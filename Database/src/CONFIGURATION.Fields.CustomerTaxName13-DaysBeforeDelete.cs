/*
 * Reads and writes a run of string fields and one int field of CONFIGURATION. When the object is
 * managed, the calls go through the Telerik OpenAccess state manager; otherwise they use the
 * backing field directly. Each getter checks OpenAccessEnhancedFlags and the attached state
 * manager, lets the manager supply the value when the field's slot is not yet loaded, and
 * otherwise returns the backing field. Each setter gives the manager the slot, the old value and
 * the new value, then returns without assigning; with no manager it writes the backing field
 * itself. A slot number is a fixed offset (36 through 54 in this part) plus
 * OpenAccessEnhancedInheritedFieldCount, and a getter and setter for the same field must use the
 * same offset.
 */
using LormeRa;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Database {
    public partial class CONFIGURATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        /// <summary>
        /// Writes _cUSTOMERTAXNAME13 through slot 36 plus OpenAccessEnhancedInheritedFieldCount. A
        /// null owner throws a NullReferenceException at the flags check, before any state manager
        /// is looked up. A null value is not checked here and is passed on or stored as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME13(CONFIGURATION owner, string value) {
            // Any nonzero flag value, negative ones included, sends the write toward the state
            // manager. The getters test for greater than zero instead, so with negative flags a
            // write goes through the manager while a read returns the backing field directly.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                // The manager is read into a local once, so the null test and the call below use
                // the same instance.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The manager receives the object, the slot number, the current backing value
                    // and the new value, which lets it see both old and new contents. The method
                    // then returns and does not itself assign _cUSTOMERTAXNAME13.
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (36 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME13, value);
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached, so the value stays
            // only in the object's own field with nothing recording the change.
            owner._cUSTOMERTAXNAME13 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME14 at slot 37 plus the inherited count: with an inherited count of
        /// 0 the slot is 37, and with 5 it is 42. The setter below uses the same offset 37, and
        /// changing one without the other would make reads and writes address different slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME14(CONFIGURATION owner) {
            // Only a positive flag value takes the managed path; zero and negative values fall
            // straight through to the backing field.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // The slot is computed once so that the same number is passed to both IsLoaded
                    // and GetStringField.
                    int fieldNo = (37 + OpenAccessEnhancedInheritedFieldCount);
                    // If the slot is already loaded this statement does not return, and control
                    // falls to the plain field read below. Only an unloaded slot lets the state
                    // manager supply the result, with the current field contents passed along.
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME14);
                }
            }
            // Covers three cases: flags not positive, no state manager, or a slot that is already
            // loaded.
            return owner._cUSTOMERTAXNAME14;
        }
        
        /// <summary>
        /// Routes writes of _cUSTOMERTAXNAME14 through slot 37, the same slot its getter reads.
        /// When a manager takes the write, this method leaves the backing field untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME14(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Passing owner._cUSTOMERTAXNAME14 as the old value means the manager sees
                    // what the object held before the call, whether or not that slot was ever
                    // loaded.
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (37 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME14, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME14 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME21 at slot 38, one past the previous pair. The offsets in this
        /// part run without gaps in the order the methods appear, so inserting a field between them
        /// would shift every later slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME21(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // With OpenAccessEnhancedInheritedFieldCount at 2 this evaluates to 40. The
                    // count moves every slot of this class by the same amount, so the relative
                    // order stays fixed.
                    int fieldNo = (38 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME21);
                }
            }
            return owner._cUSTOMERTAXNAME21;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME21 through slot 38, matching the getter above. A null owner fails
        /// at the flags check like every other accessor here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME21(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (38 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME21, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME21 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME22 at slot 39. An empty or null backing value is returned
        /// unchanged when the slot is loaded or the object is unmanaged; nothing here replaces it
        /// with a default.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME22(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (39 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME22);
                }
            }
            return owner._cUSTOMERTAXNAME22;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME22 through slot 39. With flags at 0 the state manager is never
        /// read, even if one is set, and the value goes straight into the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME22(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (39 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME22, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME22 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME23 at slot 40. A positive flag value with no attached manager
        /// still ends at the direct field read, so an object that is flagged but detached behaves
        /// like a plain one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME23(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (40 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME23);
                }
            }
            return owner._cUSTOMERTAXNAME23;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME23 through slot 40. Because the managed branch returns early, the
        /// direct assignment at the end only runs when the manager is absent or the flags are zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME23(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (40 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME23, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME23 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME24 at slot 41, the last of this group of four names before the
        /// offsets move on to the next group at 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME24(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (41 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME24);
                }
            }
            return owner._cUSTOMERTAXNAME24;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME24 through slot 41. The old value is read from the backing field
        /// at call time, before the manager acts on the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME24(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (41 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME24, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME24 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME31 at slot 42. The offset follows on from 41 without a gap even
        /// though the suffix in the name jumps, so the slot comes from the position in this
        /// sequence and not from the name.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME31(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (42 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME31);
                }
            }
            return owner._cUSTOMERTAXNAME31;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME31 through slot 42, the same offset the getter above uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME31(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (42 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME31, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME31 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME32 at slot 43. With an inherited count of 3 the slot becomes 46,
        /// the same number the _cUSTOMERTAXNAME41 accessors would use when the count is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME32(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (43 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME32);
                }
            }
            return owner._cUSTOMERTAXNAME32;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME32 through slot 43. Setting the same value twice still calls
        /// SetStringField each time; no equality check happens in this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME32(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (43 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME32, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME32 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME33 at slot 44, going to the state manager only while that slot is
        /// reported as not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME33(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (44 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME33);
                }
            }
            return owner._cUSTOMERTAXNAME33;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME33 through slot 44. Under a manager the field keeps its old
        /// contents until the manager changes it, so reading it right after depends on the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME33(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (44 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME33, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME33 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME34 at slot 45, the last of the third group of four names.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME34(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (45 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME34);
                }
            }
            return owner._cUSTOMERTAXNAME34;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME34 through slot 45, paired with the getter above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME34(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (45 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME34, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME34 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME41 at slot 46, the start of the fourth group.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME41(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (46 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME41);
                }
            }
            return owner._cUSTOMERTAXNAME41;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME41 through slot 46. Negative flags still choose the managed
        /// branch here, as in the other setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME41(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (46 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME41, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME41 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME42 at slot 47.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME42(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (47 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME42);
                }
            }
            return owner._cUSTOMERTAXNAME42;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME42 through slot 47, the same slot as its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME42(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (47 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME42, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME42 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME43 at slot 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME43(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (48 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME43);
                }
            }
            return owner._cUSTOMERTAXNAME43;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME43 through slot 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME43(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (48 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME43, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME43 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME44 at slot 49, the last of the fourth group.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME44(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (49 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME44);
                }
            }
            return owner._cUSTOMERTAXNAME44;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME44 through slot 49.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME44(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (49 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME44, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME44 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME51 at slot 50, the start of the last group of string fields. With
        /// an inherited count of 0, the slots for this group are 50 to 53.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME51(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (50 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME51);
                }
            }
            return owner._cUSTOMERTAXNAME51;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME51 through slot 50.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME51(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (50 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME51, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME51 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME52 at slot 51.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME52(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (51 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME52);
                }
            }
            return owner._cUSTOMERTAXNAME52;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME52 through slot 51.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME52(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (51 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME52, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME52 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME53 at slot 52.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME53(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (52 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME53);
                }
            }
            return owner._cUSTOMERTAXNAME53;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME53 through slot 52.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME53(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (52 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME53, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME53 = value;
        }
        
        /// <summary>
        /// Reads _cUSTOMERTAXNAME54 at slot 53, the last string slot in this run; the int field
        /// that follows takes 54.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cUSTOMERTAXNAME54(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (53 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._cUSTOMERTAXNAME54);
                }
            }
            return owner._cUSTOMERTAXNAME54;
        }
        
        /// <summary>
        /// Writes _cUSTOMERTAXNAME54 through slot 53, so the setter and getter agree on the last
        /// string slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cUSTOMERTAXNAME54(CONFIGURATION owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (53 + OpenAccessEnhancedInheritedFieldCount), owner._cUSTOMERTAXNAME54, value);
                    return;
                }
            }
            owner._cUSTOMERTAXNAME54 = value;
        }
        
        /// <summary>
        /// Reads _dAYSBEFOREDELETECREDITCARD at slot 54 with the same load check as the string
        /// getters, but returns an int. The value cannot be null, so an unmanaged object simply
        /// returns whatever the field holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_dAYSBEFOREDELETECREDITCARD(CONFIGURATION owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (54 + OpenAccessEnhancedInheritedFieldCount);
                    // For this int field the generic GetField<int> replaces GetStringField, so the
                    // manager returns a typed value; the current field value is passed along in
                    // the same way as for the strings.
                    if (!stateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo)) return stateManager.GetField<int>(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner._dAYSBEFOREDELETECREDITCARD);
                }
            }
            // Reached for unmanaged or detached objects and for a slot already loaded, as in the
            // string getters.
            return owner._dAYSBEFOREDELETECREDITCARD;
        }
    }
}
