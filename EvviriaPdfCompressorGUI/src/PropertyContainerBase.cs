/*
 * Tracks, per public field name, whether that field was missing, in a name-to-flag map that
 * derived containers fill in. SetAllMissing seeds the map from reflection, SetMissing changes only
 * names already seeded, and IsMissing reads a flag back.
 */
using System.Collections.Generic;
using System.Reflection;


namespace Evviria.PdfCompressor.GUI
{
  public abstract class PropertyContainerBase : IPropertyContainer
  {
    /// <summary>
    /// Keys are field names; a name is only added by SetAllMissing or by derived classes.
    /// </summary>
    protected Dictionary<string, bool> migrationMap = new Dictionary<string, bool>();

    public virtual void SetMissing(string field, bool missing)
    {
      // Names not already in the map are ignored, so SetAllMissing must run first for a field to
      // be tracked.
      if (migrationMap.ContainsKey(field))
      {
        migrationMap[field] = missing;
      }
    }

    public virtual void SetAllMissing(bool missing)
    {
      System.Reflection.FieldInfo[] fields = this.GetType().GetFields(); // get the public non-static fields
      foreach (FieldInfo field in fields)
      {
        if (!field.IsInitOnly && !field.IsStatic && !field.FieldType.IsGenericType) // writable, non-static, not custom type
        {
          migrationMap[field.Name] = missing;
        }
      }
    }

    public virtual bool IsMissing(string field)
    {
      bool missing = false;
      // Unknown names leave missing at false, so they read as present.
      migrationMap.TryGetValue(field, out missing);
      return missing;
    }
  }
}
