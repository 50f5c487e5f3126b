/*
 * Distinguishes two input models: mobile controls and keyboard.
 */
namespace BelvaLia.InputModel {
    public enum InputModelType {
        Mobile,
        Keyboard
    }
}
