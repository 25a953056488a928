using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the method that fills a ring series' tooltip for the hovered slice; it may set
	/// <see cref="DoughnutChartTooltipContent.CurrentContent"/> or change the control there.
	/// </summary>
	/// <param name="sender">The series of the hovered slice.</param>
	/// <param name="content">The tooltip content, describing the hovered slice.</param>
	public delegate void DoughnutChartTooltipContentHandler(object sender, DoughnutChartTooltipContent content);

	/// <summary>
	/// The tooltip the engine shows for a ring series: a panel on the chart control, at the mouse,
	/// that holds the controls of its child contents, each filled for the hovered slice.
	/// </summary>
	internal class CompositeTooltipProxy : FlowLayoutPanel, ISliceToolTip
	{
		#region Members

		private readonly List<DoughnutChartTooltipContent> children = new List<DoughnutChartTooltipContent>();

		#endregion Members

		#region Constructor

		internal CompositeTooltipProxy(UltraDoughnutChart chart)
		{
			this.AutoSize = true;
			this.Visible = false;
			chart.Controls.Add(this);
		}

		#endregion Constructor

		#region Methods

		internal void AddChildContent(DoughnutChartTooltipContent content)
		{
			this.children.Add(content);
		}

		internal void EnsureHidden()
		{
			this.Visible = false;
		}

		/// <summary>
		/// Takes the tooltip off the chart control and frees it.
		/// </summary>
		internal void Destroy()
		{
			if (this.Parent != null)
			{
				this.Parent.Controls.Remove(this);
			}
			this.Dispose();
		}

		void ISliceToolTip.Show(Infragistics.Controls.Charts.RingSeriesBase series, Slice slice, Infragistics.Portable.Point position)
		{
			this.Controls.Clear();
			foreach (DoughnutChartTooltipContent child in this.children)
			{
				child.Update(series.ExternalObject, slice);
				if (child.CurrentContent != null)
				{
					child.CurrentContent.Visible = true;
					this.Controls.Add(child.CurrentContent);
				}
			}
			// Placed just below and right of the mouse.
			this.Location = new System.Drawing.Point((int)position.X + 12, (int)position.Y + 12);
			this.Visible = true;
			this.BringToFront();
		}

		void ISliceToolTip.Hide()
		{
			this.EnsureHidden();
		}

		#endregion Methods
	}

	/// <summary>
	/// The content of a ring series' tooltip: the hovered slice's item, label and value, and the
	/// control that shows them (<see cref="CurrentContent"/>).
	/// </summary>
	public class DoughnutChartTooltipContent
	{
		#region Properties

		/// <summary>
		/// Gets the item of the hovered slice (for the "Others" slice, the list of joined items).
		/// </summary>
		public object Item { get; private set; }

		/// <summary>
		/// Gets the label of the hovered slice.
		/// </summary>
		public string Label { get; private set; }

		/// <summary>
		/// Gets the value of the hovered slice.
		/// </summary>
		public double Value { get; private set; }

		/// <summary>
		/// Gets or sets the control shown in the tooltip.
		/// </summary>
		public Control CurrentContent { get; set; }

		/// <summary>
		/// The handler that fills the content instead of the default text.
		/// </summary>
		internal DoughnutChartTooltipContentHandler GetDoughnutChartContent { get; set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Describes the slice, then lets the handler fill the content, or shows the slice's label
		/// and value in a <see cref="DefaultTooltipControl"/>.
		/// </summary>
		internal void Update(object sender, Slice slice)
		{
			this.Item = slice.DataContext.Item;
			this.Label = slice.Label;
			this.Value = slice.Value;
			if (this.GetDoughnutChartContent != null)
			{
				this.GetDoughnutChartContent(sender, this);
			}
			else if (this.CurrentContent is DefaultTooltipControl)
			{
				this.CurrentContent.Text = string.Format(CultureInfo.CurrentCulture, "{0}: {1}", this.Label, this.Value);
			}
		}

		internal void EnsureHidden()
		{
			if (this.CurrentContent != null)
			{
				this.CurrentContent.Visible = false;
			}
		}

		/// <summary>
		/// Drops the handler and frees the control.
		/// </summary>
		internal void Destroy()
		{
			this.GetDoughnutChartContent = null;
			if (this.CurrentContent != null)
			{
				this.CurrentContent.Dispose();
				this.CurrentContent = null;
			}
		}

		#endregion Methods
	}

	/// <summary>
	/// The default tooltip text of a slice: its label and value.
	/// </summary>
	public class DefaultTooltipControl : Label
	{
		/// <summary>
		/// Creates a new instance of the <see cref="DefaultTooltipControl"/> class.
		/// </summary>
		public DefaultTooltipControl()
		{
			this.AutoSize = true;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.BackColor = SystemColors.Info;
		}
	}

	/// <summary>
	/// A legend item: the slice's legend label, with its badge (<see cref="RenderingContainer"/>)
	/// at the left.
	/// </summary>
	public class LegendItemContent : Label
	{
		/// <summary>
		/// Creates a new instance of the <see cref="LegendItemContent"/> class.
		/// </summary>
		public LegendItemContent()
		{
			this.AutoSize = true;
			this.Padding = new Padding(16, 0, 0, 0);
		}
	}

	/// <summary>
	/// The badge of a legend item, in the fill of its slice.
	/// </summary>
	public class RenderingContainer : Panel
	{
		/// <summary>
		/// Creates a new instance of the <see cref="RenderingContainer"/> class.
		/// </summary>
		public RenderingContainer()
		{
			this.Bounds = new Rectangle(2, 1, 12, 12);
		}
	}
}
