using System.Collections.Generic;

namespace LorvaBex.vNet
{
    /// <summary>
    /// 地图脚本
    /// </summary>
    public interface IMapStript
    {
        /// <summary>
        /// 定位到所在的地点
        /// </summary>
        void localMap();
        /// <summary>
        /// 定位到地图中的某个地点
        /// </summary>
        /// <param name="Address">一个具体的地址</param>
        void LocalMapAddress(string Address);
        /// <summary>
        /// 默认开车两点线路规划
        /// </summary>
        /// <param name="StartAddress">一个起始地址</param>
        /// <param name="EndAddress">一个结束地址</param>
        void LineMap(string StartAddress, string EndAddress);
        /// <summary>
        /// 带经过点的驾乘线路
        /// </summary>
        /// <param name="StartAddress">起始地址</param>
        /// <param name="EndAddress">目的地地址</param>
        /// <param name="WayAddress">经过的地址</param>
        void WayLineMap(string StartAddress, string EndAddress, string[] WayAddress);
        /// <summary>
        /// 带经过的地址并且调用windows表单打开一个地图查看器。
        /// </summary>
        /// <param name="StartAddress">起始地址</param>
        /// <param name="EndAddress">目的地地址</param>
        /// <param name="WayAddress">经过的地址</param>
        void WayLineMapCall(string StartAddress, string EndAddress, string[] WayAddress);
        /// <summary>
        /// 测距离功能
        /// </summary>
        /// <param name="StartAddress">起始测点</param>
        /// <param name="EndAddress">结束测点</param>
        void LineDistance(string StartAddress, string EndAddress);
        /// <summary>
        /// 两点之间的线路移动
        /// </summary>
        /// <param name="StartAddress">一个起始地址</param>
        /// <param name="EndAddress">一个结束地址</param>
        void PointLineMove(string StartAddress, string EndAddress);
        /// <summary>
        /// 多点之间的线路移动
        /// </summary>
        /// <param name="StartAddress">线性地标离散字符串</param>
        /// <param name="EndAddress">线性地标离散字符串</param>
        void PointsLineMove(string StartAddress, string EndAddress);
        /// <summary>
        /// 得到特定位置的位置
        /// </summary>
        /// <param name="Address">某个位置字符串</param>
        void GetMapPoint(string Address);
        /// <summary>
        /// 设置地图点覆盖物
        /// </summary>
        /// <param name="Address">要设置的地图覆盖物的名称</param>
        void SetMapOverlay(IDictionary<string, string> Address);
        /// <summary>
        /// 设置地图的中心点坐标并将zoom属性设置为默认属性
        /// </summary>
        /// <param name="address">特定坐标属性</param>
        void SetMapCenterAndZoom(string address);
    }
}
