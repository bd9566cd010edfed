// Stand-in for the Ramco VirtualWorks runtime (its Web.Controls assembly): the control type of a screen.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
