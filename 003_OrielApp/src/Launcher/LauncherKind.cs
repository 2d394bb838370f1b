/*
 * Tags launcher entries by kind, such as calculator, app, setting or web.
 */
namespace Oriel.App.Launcher;

internal enum LauncherKind
{
    Calculator,
    App,
    Setting,
    Action,
    Files,
    Web
}
