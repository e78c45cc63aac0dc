using UnityEngine;
using UnityEngine.UI;

public class ColorPickerBySliders : MonoBehaviour {
    public Color color; //the color result of the slider combination
    public Slider redSlider, greenSlider, blueSlider;
	public void Update () {
       // Color channels span 0 to 1, so sliders need that range; alpha stays 1.
       color=new Color(redSlider.value, greenSlider.value, blueSlider.value);
    }
}
