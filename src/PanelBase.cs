/*
 * Base panel: GetData does nothing by default, and OnEnter only shows the object.
 */
using UnityEngine;

public class PanelBase : MonoBehaviour
{
    public virtual void GetData()
    {
    }

    public virtual void OnEnter()
    {
        gameObject.SetActive(true);
    }
}
