/*
 * Holds the shared manager instances as static fields; managers such as ColliderSizeMgr route
 * their Instance property through these fields.
 */
using UnityEngine;

public class ClientInfo
{
    public static CoreStateMgr CoreStateMgr;
    public static SceneMgr SceneMgr;
    public static GameObjectMgr GameObjectMgr;
    public static CameraMgr CameraMgr;
    public static ZOffsetMgr ZOffsetMgr;
    public static UIAtlasMgr UIAtlasMgr;
    public static DrawToolController DrawToolMgr;
    public static AudioMgr AudioMgr;
    public static ColliderSizeMgr ColliderSizeMgr;
}
