/*
 * Gives display items value equality by title string: instances with the same title are equal and
 * hash alike, and ToString returns the title.
 */
using System;

namespace Multi_100.Classes
{
    public class EnumString : IEquatable<EnumString>
    {
      private string _title;
      public string Title { get => _title; set => _title = value; } 

      public override string ToString()
      {
        return _title;
      }

      public override bool Equals(object obj)
      {
        // Also requires the exact same runtime type, so different subclasses with matching titles
        // are unequal here.
        return obj != null && GetType() == obj.GetType() && Equals((EnumString) obj);
      }

      public override int GetHashCode()
      {
        return _title.GetHashCode();
      }

      public bool Equals(EnumString other)
      {
        return other != null && Title == other.Title;
      }
    }
}
