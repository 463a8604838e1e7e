// Stand-in for Microsoft.Xaml.Behaviors (class Media.PlaySoundAction), a package no registry here
// serves. The add-in only constructs it, to load its assembly before the screens are shown.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
