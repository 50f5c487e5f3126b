/*
 * Runs a pickup point. While a Player-tagged collider is inside this trigger, a button stays
 * shown. Pressing it calls catchbutn, which swaps the last-point and trigger markers for the
 * destination marker, plays the cutscene, and makes the heli rigidbody kinematic for 15 seconds.
 */
using UnityEngine;
namespace CinemaDirector
{
    public class pick : MonoBehaviour
    {
        public GameObject survivours;
        bool doNow;
        public GameObject lastpoint;
        public GameObject Ontriiger;
        public GameObject DestPoint;
        public GameObject butn;
        public Cutscene cutscene;
        public GameObject heli;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // The button is reactivated every frame while doNow holds. OnTriggerExit and catchbutn
            // clear doNow.
            if (doNow)
            {
                butn.SetActive(true);
            }
        }
        void OnTriggerEnter(Collider other)
        {
            if (other.gameObject.tag == "Player")
            {

                doNow = true;
            }

        }
        void OnTriggerExit(Collider other)
        {
            if (other.gameObject.tag == "Player")
            {
                butn.SetActive(false);
                doNow = false;
            }


        }

        public void catchbutn()
        {
            lastpoint.SetActive(false);
            Ontriiger.SetActive(false);
            DestPoint.SetActive(true);
            butn.SetActive(false);
            doNow = false;
            cutscene.Play();
            heli.GetComponent<Rigidbody>().isKinematic = true;
            // Invoke finds the method by its name string, so renaming tt would stop the restore.
            // The 15-second delay runs in scaled time.
            Invoke("tt", 15);
        }
        /// <summary>
        /// Hides the button and the last point but leaves doNow as it is, so while doNow is still
        /// set, Update shows the button again on the next frame.
        /// </summary>
        public void putdownButn()
        {
            butn.SetActive(false);
            lastpoint.SetActive(false);

        }
        void tt()
        {
            heli.GetComponent<Rigidbody>().isKinematic = false;

            
        }


    }
}
