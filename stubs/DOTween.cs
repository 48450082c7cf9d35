// Stand-in for DOTween, which no package registry serves: src/ imports the namespace and calls
// none of its members.
namespace DG.Tweening
{
}
