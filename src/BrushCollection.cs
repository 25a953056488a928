using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A list of brushes kept in step with the engine's brush list (<see cref="Target"/>). While
	/// syncing is deferred, changes stay here until <see cref="SyncCachedBrushes"/> runs.
	/// </summary>
	public class BrushCollection : Collection<Brush>
	{
		#region Members

		private bool syncImmediately;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Builds an empty collection over a new engine list.
		/// </summary>
		public BrushCollection()
			: this(new Infragistics.Controls.Charts.BrushCollection())
		{
		}

		/// <summary>
		/// Wraps an engine list, taking the brushes it holds.
		/// </summary>
		internal BrushCollection(Infragistics.Controls.Charts.BrushCollection target)
			: this(target, true)
		{
		}

		internal BrushCollection(Infragistics.Controls.Charts.BrushCollection target, bool syncImmediately)
		{
			this.Target = target;
			foreach (Infragistics.Controls.Charts.Brush brush in target)
			{
				this.Items.Add(Brush.FromBrush(brush));
			}
			this.syncImmediately = syncImmediately;
		}

		#endregion Constructor

		#region Properties

		internal Infragistics.Controls.Charts.BrushCollection Target { get; private set; }

		/// <summary>
		/// True once the collection has been changed.
		/// </summary>
		internal bool IsDirty { get; private set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// True when both hold brushes of the same colours in the same order.
		/// </summary>
		internal static bool IsSameAs(BrushCollection a, BrushCollection b)
		{
			if (a == null || b == null)
			{
				return a == b;
			}
			return a.Select(Color).SequenceEqual(b.Select(Color));
		}

		private static System.Drawing.Color? Color(Brush brush)
		{
			return brush == null ? (System.Drawing.Color?)null : brush.Color;
		}

		/// <summary>
		/// A new collection, over its own engine list, with the same brushes.
		/// </summary>
		internal BrushCollection CloneInternal()
		{
			BrushCollection clone = new BrushCollection();
			foreach (Brush brush in this)
			{
				clone.Add(brush);
			}
			return clone;
		}

		/// <summary>
		/// Copies the brushes to the engine list and syncs each later change at once.
		/// </summary>
		internal void SyncCachedBrushes()
		{
			this.syncImmediately = true;
			this.Target.Clear();
			foreach (Brush brush in this)
			{
				this.Target.Add(ToTarget(brush));
			}
		}

		private static Infragistics.Controls.Charts.Brush ToTarget(Brush brush)
		{
			return brush == null ? null : Brush.ToBrush(brush);
		}

		protected override void InsertItem(int index, Brush item)
		{
			base.InsertItem(index, item);
			this.IsDirty = true;
			if (this.syncImmediately)
			{
				this.Target.Insert(index, ToTarget(item));
			}
		}

		protected override void SetItem(int index, Brush item)
		{
			base.SetItem(index, item);
			this.IsDirty = true;
			if (this.syncImmediately)
			{
				this.Target[index] = ToTarget(item);
			}
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			this.IsDirty = true;
			if (this.syncImmediately)
			{
				this.Target.RemoveAt(index);
			}
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			this.IsDirty = true;
			if (this.syncImmediately)
			{
				this.Target.Clear();
			}
		}

		#endregion Methods
	}
}
