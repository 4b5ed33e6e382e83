/*
 * Builds a grid of line objects at height Height, each instantiated from the Line prefab under
 * Lines with two LineRenderer points set. DrawLines creates the grid only when none exists and
 * removes it when 是否画线 is false; OnDisable removes it too.
 */
using UnityEngine;
using System.Collections.Generic;

public class DrawLine : MonoBehaviour
{
    public GameObject Line;
    public Transform Lines; 
    public float 水平方向长度 ;
    public float 垂直方向长度 ;  
    public float 水平方向总的长度; 
    public float 垂直方向总的长度;
    public float Height = 10;
    public bool 是否画线;  
  
    private List<GameObject> m_Lines = new List<GameObject>();
    void Start()
    {  
      
    }
   
    void OnDisable()
    {
        ClearLines();
    }  
  
    void ClearLines()
    {  
        for (int i = 0; i < m_Lines.Count;i++)  
        {  
            if (m_Lines[i])  
            {  
                DestroyImmediate(m_Lines[i]);  
            }           
        }  
        m_Lines.Clear(); 
    }

    public void DrawLines()
    {
        if (!是否画线)
        {
            ClearLines();
            return;
        }

        // To rebuild with new settings, the grid has to be cleared first, by turning 是否画线 off or
        // by disabling the component.
        if (m_Lines.Count == 0)
        {
            // Draws lines parallel to z at x = 0, ±step, ±2·step and so on up to 水平方向总的长度, each
            // spanning ±垂直方向总的长度; the positive-step check prevents an endless loop. Example: step
            // 1 and total 2 give x = 0, 1 and 2 and five lines, because -0 equals 0 and is
            // skipped.
            for (float x = 0; 水平方向长度 > 0 && x <= 水平方向总的长度; x += 水平方向长度)
            {
                doDrawLine(x, 垂直方向总的长度);
                if (-x != 0)
                {
                    doDrawLine(-x, 垂直方向总的长度);
                }
            }
            for (float z = 0; 垂直方向长度 > 0 && z <= 垂直方向总的长度; z += 垂直方向长度)
            {
                doDrawLine(水平方向总的长度, z,true);
                if (-z != 0)
                {
                    doDrawLine(水平方向总的长度, -z, true);
                }
            }
        }
    }  
  
    /// <summary>
    /// Without translate the points are (x, Height, -z) and (x, Height, z); with translate they are
    /// (x, Height, z) and (-x, Height, z), a line parallel to x.
    /// </summary>
    void doDrawLine(float x, float z, bool translate = false)
    {  
        
        GameObject line = Object.Instantiate(Line) as GameObject;
        line.transform.parent = Lines;
        m_Lines.Add(line);
        LineRenderer lineRenderer = line.GetComponent<LineRenderer>();
        Vector3[] vectors = new Vector3[2];
        vectors[0].x = x;
        vectors[0].y = Height;
        vectors[0].z = translate ? z : -z;
        vectors[1].x = translate ? -x : x;
        vectors[1].y = Height;
        vectors[1].z = z;
        lineRenderer.SetPosition(0, vectors[0]);
        lineRenderer.SetPosition(1, vectors[1]);
    }  
}
