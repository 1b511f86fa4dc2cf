/*
 * Base for objects whose identity is a Guid: two instances are equal only when they have the same
 * runtime type and the same Id, while Name is a changeable label used only by ToString.
 */
using System;

namespace Evviria.PdfCompressor.GUI
{
	public abstract class Identifier : System.IEquatable<Identifier>, ICloneable
	{
		protected Identifier(Guid id, string name)
		{
			Id = id;
			Name = name;
		}

		public Guid Id { get; private set; }
		public string Name { get; set; }

		public bool Equals(Identifier other)
		{
			return this == other;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as Identifier);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		public static bool operator ==(Identifier lhs, Identifier rhs)
		{
			if ((object)lhs == (object)rhs)
				return true;

			if ((object)lhs == null || (object)rhs == null)
				return false;

			// The GetType() test keeps instances of two different Identifier subclasses unequal
			// even when they share a Guid.
			return lhs.GetType() == rhs.GetType() && lhs.Id == rhs.Id;
		}

		public static bool operator !=(Identifier lhs, Identifier rhs)
		{
			return !(lhs == rhs);
		}

		public override string ToString()
		{
			if (string.IsNullOrEmpty(Name))
				return Id.ToString();

			return Name;
		}

		#region ICloneable Members

		public abstract Identifier Clone();

		object ICloneable.Clone()
		{
			return Clone();
		}

		#endregion
	}
}
