/*
 * Lists every simple route between two map pins that are linked by parent relations.
 * BuildNearTable makes an undirected adjacency table, joining each pin both ways to the pin whose
 * Info.Id matches its looked-up parent. FindPath then walks that table depth-first on an explicit
 * stack and records each stack that reaches the end pin. Visited flags and tried edges are undone
 * on backtracking, so a pin may lie on several routes but never twice on one. The #define keeps
 * the Debug.Assert calls compiled in every build.
 */
#define DEBUG

using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Log;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 通过传入地图上的点对象，创建该点对象和周边点对象的联系，制作成查询表
    /// 通过具体绘画的start点和end点，在查询表上寻找path路径
    /// </summary>
    public class PathSearch
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(PathSearch));

        /// <summary>
        /// Builds a fresh table from pins on each call, and returns null rather than an empty list
        /// when start or end is null.
        /// </summary>
        public static IList<IList<Pin>> FindPath(Pin start, Pin end, IList<Pin> pins)
        {
            Debug.Assert(start != null);
            Debug.Assert(end != null);

            if (null == start || null == end)
            {
                string errormsg = "method:FindPath, errormsg:Wrong parameter in 'FindPath',Find path in correctmode failed";
                Logger.Logger_Error(new Exception(errormsg));
                return null;
            }

            return FindPath(start, end, BuildNearTable(pins));
        }

        /// <summary>
        /// Example on a chain A–B–C with start A and end C: A is pushed, then B, then C. C equals
        /// end, so [A, B, C] is recorded, and C, B and A are then popped in turn because none has
        /// an untried neighbour.
        /// </summary>
        public static IList<IList<Pin>> FindPath(Pin start, Pin end, IDictionary<Pin, IList<Pin>> nearTbl)//nearTbl为生成的邻接表
        {
            Debug.Assert(start != null);
            Debug.Assert(end != null);

            IList<IList<Pin>> result = new List<IList<Pin>>();//所有可行的路径
            StackT<Pin> pathStack = new StackT<Pin>();

            IDictionary<Pin, bool> vState = new Dictionary<Pin, bool>();          // 节点的访问权限状态, vist[i]表示Point(i)的被访问状态
            // Edges already taken from a pin during its current stay on the stack, so no neighbour
            // is tried twice from one position.
            IList<KeyValuePair<Pin, Pin>> eState = new List<KeyValuePair<Pin, Pin>>();   // 可进入的边 

            pathStack.Push(start);
            vState[start] = true;

            while (!pathStack.Empty())
            {
                if (pathStack.Top() == end)//寻找到了一条路径
                {
                    Traversal(pathStack.Clone(), result);       // 遍历stack并记录到所有路径列表中(可行解)
                    // The end pin is freed and popped without being expanded, so no route passes
                    // through it.
                    vState[pathStack.Top()] = false;
                    RemoveEdgeFromStack(eState, pathStack, vState);
                    pathStack.Pop();
                    continue;
                }

                // With a table from BuildNearTable every pushed neighbour has an entry, so only an
                // unlinked start pin ends here, giving an empty list.
                if (!nearTbl.ContainsKey(pathStack.Top()))//邻接表中没有该点，结束查找
                {
                    return result;
                }

                // 修改可进入的边
                IList<Pin> near = nearTbl[pathStack.Top()];
                int i = 0;
                for (; i != near.Count; ++i)
                {
                    Pin adj = near[i];      // Nearby Vertex
                    var edge = new KeyValuePair<Pin, Pin>(pathStack.Top(), adj);
                    if ((vState.ContainsKey(adj) && vState[adj]) || eState.Contains(edge))  // Ignore visited vertex or eState edges
                    {
                        continue;                                // Ignore current vertex and continue
                    }
                    else
                    {
                        break;                                   // Find the following point ,Break
                    }
                }

                if (i == near.Count)                              // Backtracking if didn't find
                {
                    // Freeing this pin before RemoveEdgeFromStack drops its tried edges, so a
                    // later route that reaches it retries every neighbour.
                    vState[pathStack.Top()] = false; // Backtrack within this point ,reset the visit state of adjacent points
                    RemoveEdgeFromStack(eState, pathStack, vState);
                    pathStack.Pop();
                }
                else                                              // One following point have been founded 
                {
                    vState[near[i]] = true;
                    var edge = new KeyValuePair<Pin, Pin>(pathStack.Top(), near[i]);
                    eState.Add(edge);
                    pathStack.Push(near[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// 遍历栈
        /// </summary>
        private static void Traversal(StackT<Pin> pathStack, IList<IList<Pin>> result)
        {
            IList<Pin> path = new List<Pin>();//寻找到的单个路径
            while (!pathStack.Empty())
            {
                // Popping while inserting at index 0 yields start-to-end order; this loop empties
                // the stack it is given, which is why the caller passes a Clone.
                path.Insert(0, pathStack.Top());
                pathStack.Pop();
            }
            result.Add(path);
        }

        /// <summary>
        /// 移除从栈顶点出发、指向未访问点的边
        /// </summary>
        private static void RemoveEdgeFromStack(IList<KeyValuePair<Pin, Pin>> eState, StackT<Pin> pathStack, IDictionary<Pin, bool> vState)
        {
            // Walking backwards keeps RemoveAt from shifting entries that are not yet checked.
            for (int i = eState.Count - 1; i >= 0; --i)
            {
                var edge = eState[i];
                if (edge.Key == pathStack.Top()
                    && (!vState.ContainsKey(edge.Value) || !vState[edge.Value]))
                {
                    eState.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 通过构建的方式来架构pin对象和邻近pin对象的邻居关系
        /// </summary>
        /// <param name="pins"></param>
        /// <returns></returns>
        public static IDictionary<Pin, IList<Pin>> BuildNearTable(IList<Pin> pins)
        {
            IDictionary<Pin, IList<Pin>> nearTbl = new Dictionary<Pin, IList<Pin>>();
            foreach (var pin in pins)
            {
                // Pins that are null or have no Info never appear in the table.
                if (pin == null || pin.Info == null)
                    continue;

                BuildPinRelationship(pin, pins, nearTbl);
            }
            return nearTbl;
        }


        private static readonly IPointBLL _pointBll = PointBLL.GetInstance();


        private static void BuildPinRelationship(Pin pin, IList<Pin> pins, IDictionary<Pin, IList<Pin>> nearTbl)
        {
            Pin nearbyPin = null;
            PointInfo parentNode = null;
            Debug.Assert(pin.Info != null);

            // A pin adds no edge when its Parent is null, empty or "0", or when the point store
            // cannot find that parent.
            if (!string.IsNullOrEmpty(pin.Info.Parent) && pin.Info.Parent != "0")
            {
                parentNode = _pointBll.FindPointInfo(pin.Info.Parent);
                if (null == parentNode)
                    return;
            }
            else
            {
                return;
            }
            foreach (var p in pins)
            {
                // The first pin in the list with the parent's Id becomes the neighbour; if none
                // matches, no edge is added.
                if (p != null && p.Info != null && p.Info.Id == parentNode.Id)
                {
                    nearbyPin = p;
                    break;
                }
            }

            Debug.Assert(parentNode != null);
            Debug.Assert(nearbyPin != null);
            if (null == nearbyPin)
                return;

            IList<Pin> list = null;
            // The edge is stored in both directions, so the pin and its parent each list the
            // other.
            if (nearTbl.ContainsKey(pin))
            {
                list = nearTbl[pin];
            }
            else
            {
                list = new List<Pin>();
                nearTbl.Add(pin, list);
            }
            list.Add(nearbyPin);

            if (nearTbl.ContainsKey(nearbyPin))
            {
                list = nearTbl[nearbyPin];
            }
            else
            {
                list = new List<Pin>();
                nearTbl.Add(nearbyPin, list);
            }
            list.Add(pin);
        }
    }
}
