using System.ComponentModel;
using System.ComponentModel.Design;

namespace ZENVATRO.CustomControls
{
	/// <summary>
	/// Smart-tag items of the CollapsiblePanel designer: the header text.
	/// </summary>
	internal class CollapsiblePanelActionList : DesignerActionList
	{
		public CollapsiblePanelActionList(IComponent component) : base(component)
		{
		}

		/// <summary>
		/// Set through the property descriptor so the designer records the change.
		/// </summary>
		public string HeaderText
		{
			get { return ((CollapsiblePanel)Component).HeaderText; }
			set { TypeDescriptor.GetProperties(Component)["HeaderText"].SetValue(Component, value); }
		}

		public override DesignerActionItemCollection GetSortedActionItems()
		{
			var items = new DesignerActionItemCollection();
			items.Add(new DesignerActionPropertyItem("HeaderText", "Header Text"));
			return items;
		}
	}
}
