// Stand-in for the pen SDK's sxpenDLL.Dot, which cannot be had here: only the fields that
// Class_sxpen reads. The real SDK fills a dot from the pen; here Class_sxpen fills it from JSON.
namespace sxpenDLL
{
    public struct Dot
    {
        public int x;
        public int y;
        public int fx;
        public int fy;
        public int force;
        public uint timeLong;
        public int type;
        public int count;
        public int pageId;
        public int angle;
    }
}
