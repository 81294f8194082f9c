/*
 * Pushes this object's Rigidbody2D every frame in the direction chosen by a scene-wide
 * ControladorViento, and shows only the matching one of four direction indicators. Direction codes
 * 1 to 4 map to left, right, up and down. The push strength is the controller's velocidad_viento.
 * The controller is found by tag after Start, and until then Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Fuerzadeviento : MonoBehaviour
{
    public ControladorViento ControladorViento;

    public GameObject viento_derecha;

    public GameObject viento_izquierda;

    public GameObject viento_arriba;

    public GameObject Viento_abajo;

    public Fuerzadeviento()
    {
    }

    public virtual void Start()
    {
        // A zero-delay Invoke runs the lookup after Start returns. It runs only once, so if no
        // ContViento object exists at that point, the wind never acts on this object.
        Invoke("BuscarControlador", 0);
    }

    public virtual void Update()
    {
        if ((bool) ControladorViento)
        {
            // AddForce is called every frame, so the wind acts as a steady push rather than a
            // single impulse. Code 1 pushes toward negative x and shows the left indicator, and
            // code 2 is the mirror case.
            if (ControladorViento.direccion_actual_viento == 1)
            {
                this.rigidbody2D.AddForce(new Vector2(-ControladorViento.velocidad_viento, 0));
                viento_derecha.SetActive(false);
                Viento_abajo.SetActive(false);
                viento_arriba.SetActive(false);
                viento_izquierda.SetActive(true);
            }

            if (ControladorViento.direccion_actual_viento == 2)
            {
                this.rigidbody2D.AddForce(new Vector2(ControladorViento.velocidad_viento, 0));
                viento_derecha.SetActive(true);
                Viento_abajo.SetActive(false);
                viento_arriba.SetActive(false);
                viento_izquierda.SetActive(false);
            }

            if (ControladorViento.direccion_actual_viento == 3)
            {
                this.rigidbody2D.AddForce(new Vector2(0, ControladorViento.velocidad_viento));
                viento_derecha.SetActive(false);
                Viento_abajo.SetActive(false);
                viento_arriba.SetActive(true);
                viento_izquierda.SetActive(false);
            }

            // Any code other than 1 to 4 applies no force and leaves the indicators as they were.
            if (ControladorViento.direccion_actual_viento != 4) return;
            this.rigidbody2D.AddForce(new Vector2(0, -ControladorViento.velocidad_viento));
            viento_derecha.SetActive(false);
            Viento_abajo.SetActive(true);
            viento_arriba.SetActive(false);
            viento_izquierda.SetActive(false);
        }
    }

    public virtual void BuscarControlador()
    {
        if ((bool) GameObject.FindGameObjectWithTag("ContViento")) ControladorViento = (ControladorViento) GameObject.FindGameObjectWithTag("ContViento").GetComponent("ControladorViento");
    }

    public virtual void Main()
    {
    }
}
