// Stand-in for the Unity engine: scenes by build index, each holding the objects made while it is active.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
        internal readonly List<GameObject> objects = new List<GameObject>();

        internal Scene(int buildIndex)
        {
            this.buildIndex = buildIndex;
        }

        public int buildIndex { get; }

        public GameObject[] GetRootGameObjects()
        {
            return objects.ToArray();
        }
    }

    public static class SceneManager
    {
        private static Scene active = new Scene(0);

        /// <summary>
        /// Raised once the loaded scene is active, so that what the handler makes belongs to it.
        /// </summary>
        public static event Action<Scene> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            active = new Scene(sceneBuildIndex);
            sceneLoaded?.Invoke(active);
        }
    }
}
