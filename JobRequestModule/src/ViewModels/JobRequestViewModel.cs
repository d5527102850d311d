/*
 * Holds the single command that changes what the expander region shows, choosing by the text of
 * the command parameter. The region manager must be assigned before the command runs, because each
 * call reads it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using Unity;
using JobRequestModule.Views;

namespace JobRequestModule.ViewModels
{
    public class JobRequestViewModel: ViewModelBase
    {
        public IRegionManager MyRegionManager { get; set; }
        public IUnityContainer Container { get; set; }
        public DelegateCommand ChangeContentCommand { get; set; }
        public JobRequestViewModel()
        {

            this.ChangeContentCommand = new DelegateCommand(p => this.ChangeContent(p));

        }
               public void ChangeContent(Object param)
        {
                // Checks run in order, so "12" activates the region's first view rather than
                // navigating. Text with "2" but no "1" navigates to ExpanderContent2, and any
                // other text navigates to Content3View.
                if(param.ToString().Contains("1"))
                MyRegionManager.Regions["ExpanderRegion"].Activate(MyRegionManager.Regions["ExpanderRegion"].Views.FirstOrDefault());
                else if (param.ToString().Contains("2"))
                    MyRegionManager.Regions["ExpanderRegion"].RequestNavigate("ExpanderContent2");
                else
                    MyRegionManager.Regions["ExpanderRegion"].RequestNavigate("Content3View");
        }
    }
}
