// Stands in for DOTween (DG.Tweening) until its stand-in lands: only the namespace that the
// framework files (issue 7) import; to be reconciled at merge.
namespace DG.Tweening
{
}
