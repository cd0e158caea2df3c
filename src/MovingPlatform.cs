using DG.Tweening;
using UnityEngine;



public class MovingPlatform : MonoBehaviour
{
    public float speed;// this is Duration 
    public float delay;
    public float targetPos; //must be recorded in the inspector, cause this is a special property 
    public float targetRot;
    void Start()
    {
        Sequence mySequence = DOTween.Sequence();

        //Go to target + wait
        mySequence.Append(transform.DOLocalMoveY(targetPos, speed));
        // Tweening to the same value for delay seconds acts as a pause at the target.
        mySequence.Append(transform.DOLocalMoveY(targetPos, delay));

        //These Two are for  Return to start - Duration
        mySequence.Append(transform.DOLocalMoveY(transform.localPosition.y, speed));
        mySequence.Append(transform.DOLocalMoveY(transform.localPosition.y, delay));

        // -1 loops forever.
        mySequence.SetLoops(-1);
        mySequence.Play();
    }
}
