using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace ZENVATRO.CustomControls
{
	/// <summary>
	/// Designer for CollapsiblePanel windows forms control.
	/// </summary>
	internal class CollapsiblePanelDesigner : ParentControlDesigner
	{
		/// <summary>
		/// Reading the action lists also sets HeaderText to the control name when the header is
		/// empty, so the header is filled in as soon as the designer asks for actions.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				DesignerActionListCollection actions = new DesignerActionListCollection();
                // if no header text is defined - keep it same as control name
				if (this.Control != null && this.Control is CollapsiblePanel)
				{
				    CollapsiblePanel cPanel = (CollapsiblePanel)this.Control;

				    if (!string.IsNullOrEmpty(cPanel.Name) &&				       
                        string.IsNullOrEmpty(cPanel.HeaderText))
				    {
				        cPanel.HeaderText = cPanel.Name;
				    }
				}

                // The action list is added even when the control is not a CollapsiblePanel.
                actions.Add(new CollapsiblePanelActionList(this.Control));

				return actions;
			}
		}
	}
}
