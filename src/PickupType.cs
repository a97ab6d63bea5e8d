/*
 * Tags a game object with one of three pickup kinds for other code to read.
 */
using UnityEngine;

public enum TypeOfPickUp
{
    Fire, Ice, Wind
}


public class PickupType : MonoBehaviour
{
    public TypeOfPickUp TypeOfPickUp;
}
