using System.ComponentModel.Design;
using System.Windows.Forms;
using Xunit;
using ZENVATRO.CustomControls;

public class CollapsiblePanelTests
{
    private static void Click(CollapsiblePanel panel, int y)
    {
        Ui.Call(panel, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, y, 0));
    }

    [Fact]
    public void HeaderClickCollapsesThePanelAndASecondOneExpandsIt()
    {
        var panel = new CollapsiblePanel { Height = 140 };

        Click(panel, 80);
        Assert.Equal(140, panel.Height);
        Click(panel, 10);
        Assert.Equal(30, panel.Height);
        Click(panel, 10);
        Assert.Equal(140, panel.Height);
    }

    [Fact]
    public void DesignerActionListsFillAnEmptyHeaderTextWithTheName()
    {
        var surface = new DesignSurface();
        surface.BeginLoad(typeof(Form));
        var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        var panel = (CollapsiblePanel)host.CreateComponent(typeof(CollapsiblePanel), "FlightsPanel");
        panel.Name = "FlightsPanel";

        var actions = ((ComponentDesigner)host.GetDesigner(panel)).ActionLists;

        Assert.Equal("FlightsPanel", panel.HeaderText);
        Assert.IsType<CollapsiblePanelActionList>(actions[0]);
        surface.Dispose();
    }
}
