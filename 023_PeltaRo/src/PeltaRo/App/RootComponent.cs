/*
 * Draws each child in Entities in list order, then runs the base drawing.
 */
namespace PeltaRo.App
{
    public class RootComponent : AbsDrawComponent//当前元素的集合
    {
        public override void Draw(System.Drawing.Graphics g)
        {
            Entities.ForEach(comp => comp.Draw(g));
            base.Draw(g);
        }
    }
}
