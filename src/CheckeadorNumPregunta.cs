using UnityEngine;

/// <summary>
/// Simple question checker that stores a question number
/// </summary>
[System.Serializable]
public class CheckeadorNumPregunta : MonoBehaviour
{
    [Header("Question Settings")]
    public int numeroPregunta;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
