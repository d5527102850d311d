/*
 * Checks that the main job view model opens with a single tab headed SecondaryTab, and that the
 * job request command switches the active view of a hand-built ExpanderRegion according to the
 * parameter it is given.
 */
using JobRequestModule.ViewModels;
using MainJobModule.ViewModels;
using Microsoft.Practices.Prism.Regions;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Only the type name matters here, because Region.RequestNavigate picks the view whose
    /// GetType().Name equals its target.
    /// </summary>
    class ExpanderContent2 { }

    class Content3View { }

    [Fact]
    public void MainJobOpensWithTheSecondaryTab()
    {
        Assert.Equal("SecondaryTab", Assert.Single(new MainJobVM().Tabs).Header);
    }

    [Fact]
    public void ChangeContentCommandShowsThePanelOfItsParameter()
    {
        var region = new Region();
        object first = new object(), second = new ExpanderContent2(), third = new Content3View();
        region.Views.Add(first);
        region.Views.Add(second);
        region.Views.Add(third);
        var manager = new RegionManager();
        manager.Regions["ExpanderRegion"] = region;
        var command = new JobRequestViewModel { MyRegionManager = manager }.ChangeContentCommand;

        command.Execute("2");
        Assert.Same(second, region.ActiveView);
        command.Execute("3");
        Assert.Same(third, region.ActiveView);
        // The parameter here is an int, not a string, and it must bring back the plain first view.
        command.Execute(1);
        Assert.Same(first, region.ActiveView);
    }
}
