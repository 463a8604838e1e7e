/*
 * Makes the runtime load several WPF style, control and behavior assemblies up front by
 * constructing one throwaway object of a type from each.
 */
namespace RalmeVo.Wpf.Preload {
public static class Preloader {
    public static void Load() {
        /* Просто чтобы он попроогрузил перечисленные ниже сборки.
         * Загружать нужно ДО главного окна.
         */
        new RalmeVo.Wpf.Extensions.WpfStylesPreload();
        new RalmeVo.Wpf.Styles.WpfStylesPreload();
        new RalmeVo.Wpf.Controls.Preload();
        new RalmeVo.Wpf.Common.Preload();

        // Each object is dropped at once; only the loading of its assembly and the work its
        // constructor does matter here.
        new Ac.WpfControls.IntegerUpDown();
        new RalmeVo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new RalmeVo.HelpWindow.ToolTipModlessWindow.HelpItem();
        new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
}
