/*
 * Gives static read and write paths for eighteen nullable CONFIGURATION columns: five short ranks,
 * then thirteen decimal period ends. When an object is managed by an OpenAccess state manager,
 * these paths go through that manager. Each getter returns the backing field unless flags are
 * positive, a manager is attached and the manager reports the field unloaded. In that case it asks
 * the manager, passing the current field value. Each setter hands the old and new values to the
 * manager when flags are nonzero and a manager exists, and otherwise assigns the field. Field
 * numbers run from 199 to 216, each offset by OpenAccessEnhancedInheritedFieldCount, and a getter
 * and setter pair always share one number.
 */
namespace Database
{
using System;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using global::Database;
/// <summary>
/// Model for entity CONFIGURATION.
/// </summary>
public partial class CONFIGURATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    #region OpenAccess Enhancements
    #pragma warning disable 169
    /// <summary>
    /// Reads the short? behind TAXORIGINALRANK1 using field number 199 plus the inherited count, so
    /// with an inherited count of 0 the manager is asked about field 199. An unmanaged object
    /// (flags at or below zero, or no manager) or an already loaded field skips the manager and
    /// returns _tAXORIGINALRANK1 as it stands. The EditorBrowsable attribute only hides the method
    /// from IntelliSense.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXORIGINALRANK1(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 199 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<short>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 199 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK1); } return owner._tAXORIGINALRANK1; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXORIGINALRANK1 at field 199 plus the inherited count. When flags are nonzero and a
    /// manager exists, the manager gets the field number, the current value and the new value. The
    /// method then returns without assigning _tAXORIGINALRANK1, leaving the change to the manager.
    /// Otherwise the field is set directly, and null is accepted.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXORIGINALRANK1(CONFIGURATION owner, global::System.Nullable<short> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 199 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK1, value); return; } owner._tAXORIGINALRANK1 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXORIGINALRANK2 at field 200, one above rank 1. Because owner is dereferenced at
    /// once, passing a null owner throws NullReferenceException before any manager call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXORIGINALRANK2(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 200 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<short>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 200 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK2); } return owner._tAXORIGINALRANK2; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXORIGINALRANK2 at field 200. This test is flags != 0, while the getter tests flags
    /// &gt; 0. So a negative flag value routes writes through the manager, but reads return the
    /// backing field directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXORIGINALRANK2(CONFIGURATION owner, global::System.Nullable<short> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 200 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK2, value); return; } owner._tAXORIGINALRANK2 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXORIGINALRANK3 at field 201. When IsLoaded reports false, the manager supplies the
    /// value and is also handed the current _tAXORIGINALRANK3. A loaded field never reaches
    /// GetNullableField.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXORIGINALRANK3(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 201 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<short>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 201 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK3); } return owner._tAXORIGINALRANK3; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXORIGINALRANK3 at field 201. The &amp;&amp; chain checks the manager for null
    /// before using it, so an object with flags set but no manager falls through to the plain
    /// assignment.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXORIGINALRANK3(CONFIGURATION owner, global::System.Nullable<short> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 201 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK3, value); return; } owner._tAXORIGINALRANK3 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXORIGINALRANK4 at field 202. With an inherited count of 3, for example, the manager
    /// sees 205, which is why each literal is added to OpenAccessEnhancedInheritedFieldCount.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXORIGINALRANK4(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 202 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<short>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 202 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK4); } return owner._tAXORIGINALRANK4; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXORIGINALRANK4 at field 202. Its getter uses the same number, so a value written
    /// through the manager is read back from the same slot.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXORIGINALRANK4(CONFIGURATION owner, global::System.Nullable<short> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 202 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK4, value); return; } owner._tAXORIGINALRANK4 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXORIGINALRANK5 at field 203, the last short? field. Numbers from 204 on belong to
    /// decimal? columns.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<short> OpenAccessEnhancedGet_tAXORIGINALRANK5(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 203 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<short>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 203 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK5); } return owner._tAXORIGINALRANK5; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXORIGINALRANK5 at field 203. On an unmanaged object, passing null simply clears
    /// _tAXORIGINALRANK5.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXORIGINALRANK5(CONFIGURATION owner, global::System.Nullable<short> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 203 + OpenAccessEnhancedInheritedFieldCount, owner._tAXORIGINALRANK5, value); return; } owner._tAXORIGINALRANK5 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND11 at field 204, the first decimal? column. When the manager supplies the
    /// value, it is cast to decimal?, matching the declared field type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND11(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 204 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 204 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND11); } return owner._tAXPERIODEND11; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND11 at field 204. Both the old and new decimal? values go to
    /// SetNullableField, so the manager sees the value being replaced.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND11(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 204 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND11, value); return; } owner._tAXPERIODEND11 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND12 at field 205. When the field is loaded or the object is unmanaged, the
    /// backing field is returned without any manager call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND12(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 205 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 205 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND12); } return owner._tAXPERIODEND12; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND12 at field 205. A managed write does not update _tAXPERIODEND12 here, so
    /// the field may hold the old value until the manager changes it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND12(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 205 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND12, value); return; } owner._tAXPERIODEND12 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND13 at field 206. The period ends use two-digit suffixes, and their numbers
    /// rise in order 11, 12, 13, 21 and onward, one per column.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND13(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 206 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 206 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND13); } return owner._tAXPERIODEND13; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND13 at field 206. The early return after SetNullableField keeps the direct
    /// assignment from also running on a managed object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND13(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 206 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND13, value); return; } owner._tAXPERIODEND13 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND21 at field 207. The number follows 206 directly, even though the suffix
    /// jumps from 13 to 21.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND21(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 207 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 207 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND21); } return owner._tAXPERIODEND21; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND21 at field 207. The guard is the same nonzero flags and non-null manager
    /// test used by every setter here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND21(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 207 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND21, value); return; } owner._tAXPERIODEND21 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND22 at field 208. With an inherited count of 10, the manager would be asked
    /// about field 218.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND22(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 208 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 208 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND22); } return owner._tAXPERIODEND22; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND22 at field 208. If the manager is absent, the value goes straight to
    /// _tAXPERIODEND22 whatever the flags are.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND22(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 208 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND22, value); return; } owner._tAXPERIODEND22 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND23 at field 209. When IsLoaded returns true, the manager is not asked and
    /// the field is returned directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND23(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 209 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 209 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND23); } return owner._tAXPERIODEND23; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND23 at field 209, using the same number as its getter so both reach the
    /// same managed slot.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND23(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 209 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND23, value); return; } owner._tAXPERIODEND23 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND31 at field 210. With flags at zero, the getter returns _tAXPERIODEND31
    /// even if a manager is attached.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND31(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 210 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 210 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND31); } return owner._tAXPERIODEND31; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND31 at field 210. With flags at zero, the setter also bypasses the manager
    /// and assigns the field directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND31(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 210 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND31, value); return; } owner._tAXPERIODEND31 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND32 at field 211. The manager receives the current value together with the
    /// field number when the field is unloaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND32(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 211 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 211 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND32); } return owner._tAXPERIODEND32; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND32 at field 211. When managed, the value handed over is the new decimal?
    /// as given, including null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND32(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 211 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND32, value); return; } owner._tAXPERIODEND32 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND33 at field 212, the third of the 3x group.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND33(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 212 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 212 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND33); } return owner._tAXPERIODEND33; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND33 at field 212. Direct assignment happens only when flags are zero or no
    /// manager exists.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND33(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 212 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND33, value); return; } owner._tAXPERIODEND33 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND41 at field 213. The load check runs on every call, so repeated reads of
    /// an unloaded field keep going to the manager until it reports the field loaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND41(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 213 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 213 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND41); } return owner._tAXPERIODEND41; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND41 at field 213. The manager gets _tAXPERIODEND41 as the old value, read
    /// from the field at the time of the call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND41(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 213 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND41, value); return; } owner._tAXPERIODEND41 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND42 at field 214. As with the other getters, a non-positive flag value
    /// means the manager is never consulted on reads.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND42(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 214 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 214 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND42); } return owner._tAXPERIODEND42; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND42 at field 214, using the same routing rule as the other setters.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND42(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 214 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND42, value); return; } owner._tAXPERIODEND42 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND43 at field 215, the last of the 4x group.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND43(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 215 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 215 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND43); } return owner._tAXPERIODEND43; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND43 at field 215. Its number is one below the final column's 216.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND43(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 215 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND43, value); return; } owner._tAXPERIODEND43 = value; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Reads TAXPERIODEND51 at field 216, the highest number here. Worked through, 216 is 204 for
    /// the first period end plus the twelve columns after it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Nullable<decimal> OpenAccessEnhancedGet_tAXPERIODEND51(CONFIGURATION owner) { if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 216 + OpenAccessEnhancedInheritedFieldCount)) { return (global::System.Nullable<decimal>)owner.OpenAccessEnhancedStateManager.GetNullableField(owner, 216 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND51); } return owner._tAXPERIODEND51; }
    #pragma warning restore 169

    #pragma warning disable 169
    /// <summary>
    /// Writes TAXPERIODEND51 at field 216, which closes the sequence that began at 199 for
    /// TAXORIGINALRANK1. Together that sequence is eighteen consecutive field numbers.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_tAXPERIODEND51(CONFIGURATION owner, global::System.Nullable<decimal> value) { if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) { owner.OpenAccessEnhancedStateManager.SetNullableField(owner, 216 + OpenAccessEnhancedInheritedFieldCount, owner._tAXPERIODEND51, value); return; } owner._tAXPERIODEND51 = value; }
    #pragma warning restore 169

    #endregion
}
}
