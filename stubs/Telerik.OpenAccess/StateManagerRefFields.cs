// Stands in for the object-relational mapper's state-manager writes that take the field by reference, as one
// piece of Belsatra's INTERFACE class calls them (sm.SetField<T>(owner, slot, ref owner._field, value)): the
// manager records the change and assigns the field through the reference. That piece imports no namespace but
// System, so these extensions are in the global namespace.
using Telerik.OpenAccess.SPI.dataobjects;

public static class OpenAccessStateManagerRefFields
{
    public static void SetField<T>(this StateManager sm, PersistenceCapable pc, int field, ref T current, T value)
    {
        sm.SetField(pc, field, current, value);
        current = value;
    }

    public static void SetNullableField<T>(this StateManager sm, PersistenceCapable pc, int field, ref T? current, T? value) where T : struct
    {
        sm.SetNullableField(pc, field, current, value);
        current = value;
    }

    public static void SetStringField(this StateManager sm, PersistenceCapable pc, int field, ref string current, string value)
    {
        sm.SetStringField(pc, field, current, value);
        current = value;
    }
}
