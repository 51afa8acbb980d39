namespace Algorithms1.Example4 {

/// <summary>
/// Одиннадцать-антри вычислительный элемент
/// </summary>
public class Processor11 {

  /// <summary>
  /// Состояние 8
  /// </summary>
  public  Processor8 State8 {get;set;}

  public  Alu_8_11 Alu_8_11 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool valueChanged;

  double? value;
  /// <summary>
  /// Значение 
  /// </summary>
  public double? Value {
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
  public Processor11() {
    // Запускаем последовательность вычислений
    process = new System.Threading.Thread(Process);
    process.Start();
  }

  /// <summary>
  /// Процесс
  /// </summary>
  public void Process() {

    while (true) {
      System.Threading.Thread.Sleep(10000 - ClockCycle);
      if (valueChanged) {
        valueChanged = false;
		// The ALU fires only when State8 also holds a value. Processor8 runs the mirror check, so
		// the later of the two inputs triggers the sum. Any assignment to Value, even null, sets
		// the flag.
		if(State8.Value!=null) {
          this.Alu_8_11.Changed = true;
        }
      }
    }
  }
}
}
