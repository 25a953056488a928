// Engine stand-in: the base of every engine object the library wraps. It keeps the wrapper in
// ExternalObject and raises PropertyChanged and PropertyUpdated on each property set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

	public class PropertyUpdatedEventArgs : EventArgs
	{
		public PropertyUpdatedEventArgs(string propertyName, object oldValue, object newValue)
		{
			PropertyName = propertyName;
			OldValue = oldValue;
			NewValue = newValue;
		}
		public string PropertyName { get; private set; }
		public object OldValue { get; private set; }
		public object NewValue { get; private set; }
	}

	public abstract class ChartObject : INotifyPropertyChanged
	{
		/// <summary>The wrapper that holds this object.</summary>
		public object ExternalObject { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>Stores the value and raises the change events when it differs.</summary>
		protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value)) return false;
			T old = field;
			field = value;
			RaisePropertyChanged(propertyName, old, value);
			return true;
		}

		protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			OnPropertyUpdated(propertyName, oldValue, newValue);
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			PropertyUpdated?.Invoke(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
		}

		/// <summary>Lets a derived object react to its own property changes.</summary>
		protected virtual void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
		}
	}
}
