namespace Algorithms1.Example5 {

/// <summary>
/// Четыре-антри вычислительный элемент
/// </summary>
public class Processor4 {

  /// <summary>
  /// Состояние 7
  /// </summary>
  public Processor7 State7 { get; set; }

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool valueChanged;

  double value;
  /// <summary>
  /// Значение 
  /// </summary>
  public double Value {
    get { return value; }
    set {
      this.value = value;
      valueChanged = true;
    }
  }


  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor4() {
    // Запускаем последовательность вычислений
    process = new System.Threading.Thread(Process);
    process.Start();
  }

  /// <summary>
  /// Процесс
  /// </summary>
  public void Process() {
    while (true) {
      // Each cycle waits 10000 - ClockCycle ms. For example, 2000 gives an 8000 ms wait.
      // ClockCycle must stay at or below 10000, because Thread.Sleep rejects negative waits other
      // than -1.
      System.Threading.Thread.Sleep(10000 - ClockCycle);
      if (valueChanged) {
        valueChanged = false;
        // The lock on the shared State7 keeps this compare-and-store from interleaving with the
        // other elements'. A null minValue means nothing is recorded yet, so the first value is
        // always taken.
        lock (State7) {
          if (State7.minValue == null || Value < State7.minValue) {
            State7.minValue = Value;
          }

        }
      }
    }
  }
}
}
